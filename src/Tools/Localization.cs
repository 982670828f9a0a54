/*
 * Looks up fixed English UI strings by LOCALIZATION_KEY and translates them for the current
 * thread's UI culture. GetString finds the English text in Map and hands it to Translate.
 * Translate picks a language through GetLang, loads the matching main_<lang>.ts XML resource and
 * returns the translation whose source text equals the English string exactly. English, any
 * unlisted culture, any string missing from the file and any load error all give back the English
 * text. The parsed document and its URI are cached in static fields shared by every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml;
using static BA.Tools.Enums;

namespace BA.Tools
{
    public class Localization
    {
        /// <summary>
        /// Each English value also serves as the lookup key in the translation files. Editing a
        /// value therefore loses its translation until the matching source entry in each .ts file
        /// changes too.
        /// </summary>
        private static Dictionary<LOCALIZATION_KEY, String> Map { get; } = new Dictionary<LOCALIZATION_KEY, string>()
        {
              { LOCALIZATION_KEY.AGREEMENT, "By selecting install you agree to our <a href=\"https://www.lanmeza.com/eula\" style=\"color:#b1b1b1\">Terms & Policies</a>" },
              { LOCALIZATION_KEY.ALMOST_DONE, "You're almost done" },
              { LOCALIZATION_KEY.CLOSE, "Close" },
              { LOCALIZATION_KEY.FREE_AND_SECURE, "Free and secure calls and messages" },
              { LOCALIZATION_KEY.INSTALL, "Install" },
              { LOCALIZATION_KEY.INSTALLING, "Installing..." },
              { LOCALIZATION_KEY.NEWER_VERSION, "A newer version of this product is installed." },
              { LOCALIZATION_KEY.ONE_OR_MORE_ISSUES, "One or more issues caused the setup to fail" },
              { LOCALIZATION_KEY.REMOVE, "Remove" },
              { LOCALIZATION_KEY.REMOVE_INSTRUCTION, "Click \"Remove\" to uninstall it." },
              { LOCALIZATION_KEY.SAME_LANMEZA_ACCOUNT, "The same Lanmeza account on all your devices" },
              { LOCALIZATION_KEY.UNINSTALLING, "Uninstalling..." },
              { LOCALIZATION_KEY.LANMEZA_FOR_DESKTOP, "Lanmeza for Desktop" },
              { LOCALIZATION_KEY.CANNOT_INTERRUPT, "You won't be able to stop the installation once it begins" },
              { LOCALIZATION_KEY.INSTALLATION_FINISHED, "Installation finished!" },
              { LOCALIZATION_KEY.RETRY, "Retry" },
              { LOCALIZATION_KEY.FAILED_DOWNLOAD_INSTALATION_FILES, "Failed to download installation files. Please, check your internet connection and try again" },
              { LOCALIZATION_KEY.OPERATION_CANCELED, "Operation Canceled" },
              { LOCALIZATION_KEY.CANCEL_CONFIRMATION, "Are you sure you want to cancel?\r\n'Yes' - Confirm to cancel the installation.\r\n'No' - Not confirming to cancel the installation" },
              { LOCALIZATION_KEY.CANCEL_CAPTION, "Cancel" },
              { LOCALIZATION_KEY.FAILED_CAPTION, "Error" },
              { LOCALIZATION_KEY.WARN_CAPTION, "Warning" },
              { LOCALIZATION_KEY.INFO_CAPTION, "Information" },
              { LOCALIZATION_KEY.ABORT, "Abort" },
              { LOCALIZATION_KEY.IGNORE, "Ignore" },
              { LOCALIZATION_KEY.STOP, "Stop" },
              { LOCALIZATION_KEY.FILES_IN_USE, "Files In Use" },
              { LOCALIZATION_KEY.IGNORE_INSTRUCTION, "Click 'Ignore' to continue setup(reboot maybe required)" },
              { LOCALIZATION_KEY.FILES_IN_USE_INSTRUCTION, "The following applications are using files that need to be updated by this setup." },
              { LOCALIZATION_KEY.STOP_INSTRUCTION, "Click 'Stop' to close the application." },
              { LOCALIZATION_KEY.ABORT_INSTRUCTION, "Click 'Abort' to abort setup." },
              { LOCALIZATION_KEY.OK, "OK" },
              { LOCALIZATION_KEY.CANCEL, "Cancel" },
              { LOCALIZATION_KEY.NO, "No" },
              { LOCALIZATION_KEY.YES, "Yes" },
              { LOCALIZATION_KEY.CONTINUE, "Continue" }
        };

        /// <summary>
        /// A one-entry cache: _xUri names the resource that _xDoc was parsed from.
        /// </summary>
        private static XmlDocument _xDoc;
        private static Uri _xUri;

        /// <summary>
        /// A key absent from Map gives an empty string, not the key's name.
        /// </summary>
        public static string GetString(LOCALIZATION_KEY key)
        {
            string value;
            if (Map.TryGetValue(key, out value))
            {
                return Translate(value);
            }
            else return "";
        }

        /// <summary>
        /// Only Arabic is right-to-left; GetLang maps both ar and regional forms such as ar-SA to
        /// ar.
        /// </summary>
        public static bool IsRtl()
        {
            return GetLang() == "ar";
        }

        private static string Translate(string str)
        {
            string lang = GetLang();
            if (lang == "en") return str;

            // For German this is /EvvaTra;Component/Resources/Translations/main_de.ts, a relative
            // resource path into the named assembly.
            Uri xtsUri = new Uri(string.Format("/EvvaTra;Component/Resources/Translations/main_{0}.ts", lang), UriKind.Relative);

            try
            {
                // The parsed document is kept per resource URI, so the resource is opened and
                // parsed only when the language changes.
                if (_xUri != xtsUri)
                {
                    // _xUri is assigned before the load, so if loading throws, later calls for the
                    // same language skip the reload and search whatever _xDoc holds.
                    _xUri = xtsUri;
                    _xDoc = new XmlDocument();
                    using (var resourceStream = Application.GetResourceStream(xtsUri).Stream)
                    {
                        _xDoc.Load(resourceStream);
                    }
                }

                // Scans every context linearly, and the first exact source match wins, even if its
                // translation is empty. A message lacking a source or translation element throws a
                // NullReferenceException, which the catch logs before falling back to English.
                foreach (XmlNode context in _xDoc.SelectNodes("TS/context"))
                {
                    foreach (XmlNode message in context.SelectNodes("message"))
                    {
                        if (message.SelectSingleNode("source").InnerText == str)
                        {
                            return message.SelectSingleNode("translation").InnerText;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                EvvaTra.TrackDebug("Current locale " + GetLang());
                EvvaTra.TrackDebug("String " + str);
                EvvaTra.TrackDebug("Ts url " + _xUri.OriginalString);
                EvvaTra.TrackError(e);
            }
            // No matching source entry: the English text is shown.
            return str;
        }

        private static string GetLang()
        {
            try
            {
                // Tries the full culture name first, then the part before the first hyphen, then
                // English. For example, pt-BR matches directly, de-AT becomes de, and pt-PT splits
                // to pt, which is not listed, so it gives en. The invariant culture's empty name
                // also ends up as en.
                string cultureName = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;

                var supported = new HashSet<string> { 
                    "pt-BR", "zh-CN","zh-TW", "ar", "be", "bg", "de", "el", "es", "fr", "hr", "hu", "it", "ja", "ru", "sr", "uk", "vi", "en"
                };

                if (supported.Contains(cultureName))
                {
                    return cultureName;
                }

                string[] parts = cultureName.Split('-');

                if (parts.Length > 0 && supported.Contains(parts[0]))
                    return parts[0];

                return "en";
            }
            catch (Exception e)
            {
                EvvaTra.TrackDebug("Can't get current ui culture.");
                EvvaTra.TrackError(e);
                return "en";
            }
        }
    }
}
