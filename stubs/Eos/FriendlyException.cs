// Stand-in for Eos.FriendlyException of the maker's Eos framework: an exception whose message may be shown to the user.
namespace Eos;

public class FriendlyException : Exception
{
    public FriendlyException()
    {
    }

    public FriendlyException(string friendlyMessage) : base(friendlyMessage)
    {
    }

    public FriendlyException(string friendlyMessage, Exception innerException) : base(friendlyMessage, innerException)
    {
    }

    /// <summary>The text meant for the user.</summary>
    public string FriendlyMessage => Message;
}
