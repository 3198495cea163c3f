/*
 * Holds three nullable integer counts and a nullable bool; nothing computes or validates them.
 */
namespace ОбщениеСApiЧЗ.СтруктураКИ;

public class ИнфоЧастичногоВыбытия
{
  public int? innerUnitCount { get; set; }
  public int? soldUnitCount { get; set; }
  public int? rest { get; set; }
  public bool? correctRest { get; set; }
}
