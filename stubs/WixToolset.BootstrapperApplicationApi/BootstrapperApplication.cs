// Stand-in for the WiX bootstrapper application API package (WixToolset.BootstrapperApplicationApi),
// which the package registry does not serve. The application subscribes to these events; the stand-in
// engine raises the detect, plan and apply ones.
using System;

namespace WixToolset.BootstrapperApplicationApi
{
    public abstract class BootstrapperApplication
    {
        // Most events are raised only by the real engine, which this stand-in does not rebuild.
#pragma warning disable CS0067
        public event EventHandler<DetectBeginEventArgs> DetectBegin;
        public event EventHandler<DetectRelatedBundleEventArgs> DetectRelatedBundle;
        public event EventHandler<DetectRelatedMsiPackageEventArgs> DetectRelatedMsiPackage;
        public event EventHandler<DetectPackageCompleteEventArgs> DetectPackageComplete;
        public event EventHandler<DetectUpdateBeginEventArgs> DetectUpdateBegin;
        public event EventHandler<DetectCompleteEventArgs> DetectComplete;
        public event EventHandler<PlanBeginEventArgs> PlanBegin;
        public event EventHandler<PlanPackageBeginEventArgs> PlanPackageBegin;
        public event EventHandler<PlanMsiFeatureEventArgs> PlanMsiFeature;
        public event EventHandler<PlanRelatedBundleEventArgs> PlanRelatedBundle;
        public event EventHandler<PlanCompleteEventArgs> PlanComplete;
        public event EventHandler<ApplyBeginEventArgs> ApplyBegin;
        public event EventHandler<ElevateBeginEventArgs> ElevateBegin;
        public event EventHandler<RegisterBeginEventArgs> RegisterBegin;
        public event EventHandler<CacheBeginEventArgs> CacheBegin;
        public event EventHandler<CachePackageBeginEventArgs> CachePackageBegin;
        public event EventHandler<CacheAcquireBeginEventArgs> CacheAcquireBegin;
        public event EventHandler<CacheAcquireResolvingEventArgs> CacheAcquireResolving;
        public event EventHandler<CacheAcquireProgressEventArgs> CacheAcquireProgress;
        public event EventHandler<CacheAcquireCompleteEventArgs> CacheAcquireComplete;
        public event EventHandler<CacheVerifyBeginEventArgs> CacheVerifyBegin;
        public event EventHandler<CacheVerifyCompleteEventArgs> CacheVerifyComplete;
        public event EventHandler<CacheCompleteEventArgs> CacheComplete;
        public event EventHandler<ExecutePackageBeginEventArgs> ExecutePackageBegin;
        public event EventHandler<ExecuteProgressEventArgs> ExecuteProgress;
        public event EventHandler<ExecuteMsiMessageEventArgs> ExecuteMsiMessage;
        public event EventHandler<ExecuteFilesInUseEventArgs> ExecuteFilesInUse;
        public event EventHandler<ExecutePackageCompleteEventArgs> ExecutePackageComplete;
        public event EventHandler<ExecuteCompleteEventArgs> ExecuteComplete;
        public event EventHandler<LaunchApprovedExeBeginEventArgs> LaunchApprovedExeBegin;
        public event EventHandler<ProgressEventArgs> Progress;
        public event EventHandler<ErrorEventArgs> Error;
        public event EventHandler<ApplyCompleteEventArgs> ApplyComplete;
#pragma warning restore CS0067

        protected virtual void OnCreate(CreateEventArgs args)
        {
        }

        /// <summary>
        /// Runs the application's user interface; the process ends when it returns.
        /// </summary>
        protected abstract void Run();

        internal void Start(CreateEventArgs args)
        {
            OnCreate(args);
            Run();
        }

        // The stand-in engine has no packages, so each phase is its begin and a successful complete.
        internal void RaiseDetect()
        {
            // The stub always reports an unregistered bundle with zero packages, unlike the real
            // engine, which reports what it finds on the machine.
            DetectBegin?.Invoke(this, new DetectBeginEventArgs(RegistrationType.None, 0, false));
            DetectComplete?.Invoke(this, new DetectCompleteEventArgs(0));
        }

        internal void RaisePlan()
        {
            PlanBegin?.Invoke(this, new PlanBeginEventArgs());
            PlanComplete?.Invoke(this, new PlanCompleteEventArgs(0));
        }

        internal void RaiseApply()
        {
            ApplyBegin?.Invoke(this, new ApplyBeginEventArgs());
            // The stub always reports that no restart is needed, unlike the real engine, which
            // reports the restart state that applying the packages left behind.
            ApplyComplete?.Invoke(this, new ApplyCompleteEventArgs(0, ApplyRestart.None));
        }
    }
}
