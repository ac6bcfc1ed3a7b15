// Stand-in for the maker's Nova.IO.Port library: the results of one exchange with a port.
namespace Nova.IO.Port
{
    public enum CommResults
    {
        Ok,
        NoResponse,
        OpenPortFailed
    }
}
