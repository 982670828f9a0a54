// Stand-in for the WiX bootstrapper application API package (WixToolset.BootstrapperApplicationApi),
// which the package registry does not serve. Only the values that the application uses are here.
namespace WixToolset.BootstrapperApplicationApi
{
    /// <summary>
    /// Every value after Uninstall counts as an install or update, so the order matters.
    /// </summary>
    public enum LaunchAction
    {
        Unknown,
        Uninstall,
        Cache,
        Install,
        Modify,
        Repair,
        UpdateReplace
    }

    public enum Display
    {
        None,
        Passive,
        Full
    }

    /// <summary>
    /// Ordered by strength, so the larger value is the stronger restart need.
    /// </summary>
    public enum ApplyRestart
    {
        None,
        RestartRequired,
        RestartInitiated
    }

    /// <summary>
    /// The Windows dialog ids, since UI hints and engine answers are these numbers.
    /// </summary>
    public enum Result
    {
        Error = -1,
        None = 0,
        Ok = 1,
        Cancel = 2,
        Abort = 3,
        Retry = 4,
        Ignore = 5,
        Yes = 6,
        No = 7,
        Close = 8,
        TryAgain = 10,
        Continue = 11
    }

    public enum LogLevel
    {
        Standard,
        Debug,
        Error
    }

    public enum RegistrationType
    {
        None,
        Full
    }

    public enum RelationType
    {
        None
    }

    public enum RelatedOperation
    {
        None
    }

    public enum PackageState
    {
        Unknown,
        Present
    }

    public enum RequestState
    {
        None,
        Repair
    }

    public enum CacheResolveOperation
    {
        None,
        Download
    }

    public enum BOOTSTRAPPER_CACHEACQUIRECOMPLETE_ACTION
    {
        None,
        Retry
    }

    public enum BOOTSTRAPPER_EXECUTEPACKAGECOMPLETE_ACTION
    {
        None,
        Retry
    }

    public enum InstallMessage
    {
        Warning,
        User
    }

    public enum ErrorType
    {
        Windows,
        HttpServerAuthentication,
        HttpProxyAuthentication
    }
}
