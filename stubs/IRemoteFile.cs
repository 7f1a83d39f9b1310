// Stand-in: the remote-file contract of the server's remoting assembly, which can't be had here.
// IAttServer lists it among its bases; nothing reads a member of it, so it is empty.
namespace IRemoteInterface
{
    public interface IRemoteFile
    {
    }
}
