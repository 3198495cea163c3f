/*
 * Describes an item that carries a Guid identifier and a string value.
 */
namespace MyExtensionMethods;

public interface Iid
{
    public Guid Id { get; set; }
    public string Value { get; set; }
}
