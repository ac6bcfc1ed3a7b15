// Stand-in for the maker's Nova.Diagnostics library. Program.Main installs its own exception handlers
// right after this call and sets the unhandled-exception mode, which must come before any window, so
// this stand-in creates no window or control and has nothing more to set up.
namespace Nova.Diagnostics
{
    public static class ExceptionHandle
    {
        public static void InitializeUIThreadExceptionHandler()
        {
        }
    }
}
