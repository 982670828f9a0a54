// Stand-in for the WiX bootstrapper application API package (WixToolset.BootstrapperApplicationApi),
// which the package registry does not serve. Each class holds only the members that the application
// reads or sets; what the engine reports comes in through the constructors of the events it raises.
using System;
using System.Collections.Generic;

namespace WixToolset.BootstrapperApplicationApi
{
    /// <summary>
    /// Setting Cancel asks the engine to stop at this callback.
    /// </summary>
    public class CancellableEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    /// <summary>
    /// The application's answer to the engine.
    /// </summary>
    public class ResultEventArgs : EventArgs
    {
        public Result Result { get; set; }
    }

    public class CreateEventArgs : EventArgs
    {
        public CreateEventArgs(IEngine engine, IBootstrapperCommand command)
        {
            Engine = engine;
            Command = command;
        }

        public IEngine Engine { get; }
        public IBootstrapperCommand Command { get; }
    }

    public class DetectBeginEventArgs : CancellableEventArgs
    {
        public DetectBeginEventArgs(RegistrationType registrationType, int packageCount, bool cached)
        {
            RegistrationType = registrationType;
            PackageCount = packageCount;
            Cached = cached;
        }

        public RegistrationType RegistrationType { get; }
        public int PackageCount { get; }
        public bool Cached { get; }
        public int HResult { get; set; }
    }

    /// <summary>
    /// With no constructor and only getters, every property here stays null in this stub, while the
    /// engine fills the real class with the related bundle's data.
    /// </summary>
    public class DetectRelatedBundleEventArgs : CancellableEventArgs
    {
        public RelationType RelationType { get; }
        public string BundleTag { get; }
        public string Version { get; }
        public string ProductCode { get; }
    }

    public class DetectRelatedMsiPackageEventArgs : CancellableEventArgs
    {
        public RelatedOperation Operation { get; }
        public string PackageId { get; }
        public string ProductCode { get; }
        public bool PerMachine { get; }
        public string Version { get; }
    }

    public class DetectPackageCompleteEventArgs : EventArgs
    {
        public PackageState State { get; }
        public string PackageId { get; }
    }

    public class DetectCompleteEventArgs : EventArgs
    {
        public DetectCompleteEventArgs(int status)
        {
            Status = status;
        }

        public int Status { get; }
    }

    public class DetectUpdateBeginEventArgs : CancellableEventArgs
    {
        public int HResult { get; set; }
    }

    public class PlanBeginEventArgs : CancellableEventArgs
    {
    }

    public class PlanPackageBeginEventArgs : CancellableEventArgs
    {
        public string PackageId { get; }
        public PackageState CurrentState { get; }
        public RequestState State { get; set; }
    }

    public class PlanMsiFeatureEventArgs : CancellableEventArgs
    {
    }

    public class PlanRelatedBundleEventArgs : CancellableEventArgs
    {
        public int HResult { get; }
        public string BundleId { get; }
        public RequestState State { get; set; }
    }

    public class PlanCompleteEventArgs : EventArgs
    {
        public PlanCompleteEventArgs(int status)
        {
            Status = status;
            HResult = status;
        }

        public int Status { get; }
        public int HResult { get; }
    }

    public class CacheBeginEventArgs : CancellableEventArgs
    {
    }

    public class CachePackageBeginEventArgs : CancellableEventArgs
    {
        public int HResult { get; }
    }

    public class CacheAcquireBeginEventArgs : CancellableEventArgs
    {
        public string PackageOrContainerId { get; }
        public string PayloadId { get; }
    }

    public class CacheAcquireResolvingEventArgs : CancellableEventArgs
    {
        public string PackageOrContainerId { get; }
        public CacheResolveOperation Action { get; set; }
    }

    /// <summary>
    /// Progress, Total and OverallPercentage are always 0 in this stub, since nothing sets them,
    /// unlike the real class, which carries the engine's progress.
    /// </summary>
    public class CacheAcquireProgressEventArgs : CancellableEventArgs
    {
        public long Progress { get; }
        public long Total { get; }
        public int OverallPercentage { get; }
    }

    public class CacheAcquireCompleteEventArgs : EventArgs
    {
        public string PackageOrContainerId { get; }
        public int Status { get; }
        public BOOTSTRAPPER_CACHEACQUIRECOMPLETE_ACTION Action { get; set; }
    }

    public class CacheVerifyBeginEventArgs : CancellableEventArgs
    {
    }

    public class CacheVerifyCompleteEventArgs : EventArgs
    {
        public int HResult { get; }
    }

    public class CacheCompleteEventArgs : EventArgs
    {
    }

    public class ApplyBeginEventArgs : CancellableEventArgs
    {
    }

    public class ApplyCompleteEventArgs : EventArgs
    {
        public ApplyCompleteEventArgs(int status, ApplyRestart restart)
        {
            Status = status;
            HResult = status;
            Restart = restart;
        }

        public int Status { get; }
        public int HResult { get; }
        public ApplyRestart Restart { get; }
    }

    public class ElevateBeginEventArgs : CancellableEventArgs
    {
    }

    public class RegisterBeginEventArgs : CancellableEventArgs
    {
    }

    public class LaunchApprovedExeBeginEventArgs : CancellableEventArgs
    {
    }

    public class ProgressEventArgs : CancellableEventArgs
    {
    }

    public class ExecutePackageBeginEventArgs : CancellableEventArgs
    {
        public string PackageId { get; }
        public bool ShouldExecute { get; }
    }

    public class ExecuteProgressEventArgs : CancellableEventArgs
    {
        public int ProgressPercentage { get; }
    }

    public class ExecuteMsiMessageEventArgs : ResultEventArgs
    {
        public InstallMessage MessageType { get; }
        public string Message { get; }
        public int UIHint { get; }
    }

    /// <summary>
    /// Files is always null in this stub, unlike the real class, which lists the files in use that
    /// the engine reports.
    /// </summary>
    public class ExecuteFilesInUseEventArgs : ResultEventArgs
    {
        public IList<string> Files { get; }
    }

    public class ExecutePackageCompleteEventArgs : EventArgs
    {
        public string PackageId { get; }
        public int Status { get; }
        public ApplyRestart Restart { get; }
        public BOOTSTRAPPER_EXECUTEPACKAGECOMPLETE_ACTION Action { get; set; }
    }

    public class ExecuteCompleteEventArgs : EventArgs
    {
        public int Status { get; }
    }

    /// <summary>
    /// ErrorCode and UIHint stay 0 and ErrorMessage and PackageId stay null in this stub, while the
    /// real engine fills them with the failure it reports.
    /// </summary>
    public class ErrorEventArgs : ResultEventArgs
    {
        public ErrorType ErrorType { get; }
        public string PackageId { get; }
        public int ErrorCode { get; }
        public string ErrorMessage { get; }
        public int UIHint { get; }
    }
}
