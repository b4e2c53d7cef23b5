/*
 * Empty marker interface that XmlReadWrite requires of every type it reads or writes.
 */
namespace PlaceMint.Manager
{
public interface IFileNotFound
{
}
}
