/*
 * Groups three enumerations: keys for localized strings, stages of the bootstrapper application's
 * run, and the two step types that BalRetry tracks.
 */
using WixToolset.BootstrapperApplicationApi;

namespace BA.Tools
{
    public class Enums
    {
        /// <summary>
        /// Each member is a key passed to Localization.GetString, where the actual text is looked
        /// up.
        /// </summary>
        public enum LOCALIZATION_KEY
        {
            LANMEZA_FOR_DESKTOP, 
            FREE_AND_SECURE,
            SAME_LANMEZA_ACCOUNT,
            AGREEMENT,
            REMOVE_INSTRUCTION,
            ONE_OR_MORE_ISSUES,
            NEWER_VERSION,
            CLOSE,
            ALMOST_DONE,
            UNINSTALLING,
            INSTALLING,
            INSTALL,
            REMOVE, 
            CANNOT_INTERRUPT,
            INSTALLATION_FINISHED,
            RETRY,
            FAILED_DOWNLOAD_INSTALATION_FILES,
            OPERATION_CANCELED,
            CANCEL_CONFIRMATION,
            CANCEL_CAPTION,
            FAILED_CAPTION,
            WARN_CAPTION,
            INFO_CAPTION,
            YES,
            NO,
            ABORT,
            IGNORE,
            STOP,
            CANCEL,
            OK,
            CONTINUE,
            FILES_IN_USE,
            FILES_IN_USE_INSTRUCTION,
            STOP_INSTRUCTION,
            IGNORE_INSTRUCTION,
            ABORT_INSTRUCTION
        }

        /// <summary>
        /// Listed in run order from initializing through applied, with the failed state at the end.
        /// </summary>
        public enum BA_STATE
        {
            BA_STATE_INITIALIZING,
            BA_STATE_DETECTING,
            BA_STATE_DETECTED,
            BA_STATE_PLANNING,
            BA_STATE_PLANNED,
            BA_STATE_APPLYING,
            BA_STATE_CACHING,
            BA_STATE_CACHED,
            BA_STATE_EXECUTING,
            BA_STATE_EXECUTED,
            BA_STATE_APPLIED,
            BA_STATE_FAILED
        }
        
        /// <summary>
        /// The values 0 and 1 index BalRetry's two-slot record array, so adding a member requires a
        /// larger array there.
        /// </summary>
        public enum BALRETRY_TYPE
        {
            CACHE,
            EXECUTE
        }
    }
}
