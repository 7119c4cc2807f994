/*
 * Loads UI label strings for one of two cultures from file-based resources in the Localization
 * folder and hands them to listeners. SetCulture switches the current thread's culture and builds
 * a ResourceManager for "labels". It then copies every Labels name into the shared
 * LabelsCollection and raises CultureChanged with that collection. GetLabel looks strings up
 * through the ResourceManager and falls back to the key itself, so labels still render before
 * SetCulture has run or when a string is missing.
 */
using System;
using System.Text;
using System.Resources;
using System.Collections.Specialized;
using System.Globalization;
using System.Threading;

namespace FC_MOD_Manager
{
    /// <summary>
    /// All state is static and shared across the application.
    /// </summary>
    public class Localization
    {
        /// <summary>
        /// The same instance goes out with every event; it is cleared and refilled on each change,
        /// so handlers holding it see the new values.
        /// </summary>
        static protected NameValueCollection LabelsCollection = new NameValueCollection();

        protected static void OnCultureChanged()
        {
            // The sender is null because the raising code is static.
            if (CultureChanged != null) CultureChanged(null, new LocalizationEventArgs(LabelsCollection));
        }

        /// <summary>
        /// Values are culture identifiers passed to new CultureInfo(int); names are what
        /// SetCulture(string) parses.
        /// </summary>
        public enum Cultures
        {
            ///<value>English</value>
            English = 0x09,

            ///<value>Lithuanian</value>
            Lithuanian = 0x27
        }

        static public event EventHandler<LocalizationEventArgs> CultureChanged;

        protected static ResourceManager rm;

        /// <summary>
        /// Member names are used verbatim as resource keys, so renaming a member means renaming its
        /// key in the resource files.
        /// </summary>
        public enum Labels
        {
            // common
            Login,
            SignUp,
            SignIn,
            SignOut,
            AccountSettings,
            NotLogged,
            Welcome,
            OK,
            Close,
            Apply,
            Browse,
            Clear,
            Default,
            Finish,
            Upload,
            Pack,
            Title,
            Author,
            Version,
            Website,
            Description,
            Cover,
            Modifications,
            Modification,
            Feature,
            New,
            PackFeature,
            RunIn,
            NormalMode,
            DevMode,
            Sandbox,
            RerfeshList,
            ShowInExplorer,
            Properties,
            Tools,
            Options,
            Help,
            About,
            AboutInfo,
            AboutProgram,
            // options
            Main,
            Server,
            User,
            Directories,
            FCpath,
            SDKpath,
            Localization,
            Other,
            RememberLastMod,
            RememberLoginData,
            LoginOnStartUp,
            OnRunMod,
            Minimize,
            MinimizeToTry,
            DoNothing,

            Address,
            Host,
            Port,
            CheckHostAvailability,

            RunNormal,
            RunDevMode,
            RunSandbox,

            UserInfo,
            Email,
            FirstName,
            LastName,

            Password,
            RetypePassword,
            ChangePassword,
            CurrentPassword,
            NewPassword,
            RetypeNewPassword,

            IsFeature,
            CoverImage,
            Include,
            Files,
            Features,
            Information,

            SelectedFeature,

            IncFileCount,

            // login
            Register,

            // register
            Registration,
            RegistrationMessage,
            RequiredFields,
            AdditionalFields,

            // sdk
            CreationDialog,
            FeaturePacker,
            Launcher,

            // form1
            UpdateUserData,

            // errors
            ErrorUserNotFound,
            ErrorCantReciveInput,
            ErrorFeatureAlreadyExists,
            ErrorFeatureUpload,
            ErrorFail,
            ErrorMessage,
            ErrorEmailDoesntExists,
            ErrorWrongEmailOrPassword,
            ErrorLogin,
            ErrorEmailExists,
            ErrorRequest,
            ErrorMainPath,
            ErrorWrongMainPath,
            ErrorAllFieldsMustBeNotEmpty,
            ErrorInvalidEmail,
            ErrorEmptyModID,
            ErrorModExists,
            ErrorNoneDownloadedFeatures,
            ErrorLinkExeption,
            ErrorCurrentPassword,
            ErrorNewPasswordDoestMatch,
            ErrorPasswordDoestMatch,
            ErrorFirstLogin,
            ErrorNotAllFileExists,
            ErrorUnablePackGame,
            //msgs
            HostAvailablity,
            MsgHostIs,
            MsgFeatureUploaded,
            un,
            Cancel,
            Error,
            Game,

            Show,
            Hide,

            UpdateFeatureList,
            FCBrowseDesc,
            ViewHelp,

            Warning,
            Info
        }

        /// <summary>
        /// Returns the enum names, the form SetCulture(string) accepts back.
        /// </summary>
        public static object[] GetCultures()
        {
            return Enum.GetNames(typeof(Cultures));
        }

        public static void SetCulture(string szCulture)
        {
            // An empty string leaves the culture unchanged; an unknown name makes Enum.Parse
            // throw.
            if (szCulture != "") SetCulture((Cultures)Enum.Parse(typeof(Cultures), szCulture));
        }

        ///<summary>
        /// Sets culture for entire application.
        ///</summary>
        ///<param name="culture">Selected culture.</param>
        public static void SetCulture(Cultures culture)
        {
            CultureInfo membersCulture = new CultureInfo((int)culture);

            // Only the calling thread is switched; other threads keep their culture.
            Thread.CurrentThread.CurrentCulture = membersCulture;
            Thread.CurrentThread.CurrentUICulture = membersCulture;

            // GetString picks the resource file by CurrentUICulture, so this must follow the
            // culture change above.
            rm = ResourceManager.CreateFileBasedResourceManager("labels", "Localization", null);

            // Cleared because NameValueCollection.Add appends to an existing key, and the indexer
            // would then return comma-joined old and new values.
            LabelsCollection.Clear();
            foreach (string szLabel in Enum.GetNames(typeof(Labels)))
            {
                // A key missing from the resources is stored with a null value.
                LabelsCollection.Add(szLabel, rm.GetString(szLabel));
            }

            // Raised only after the collection is complete.
            OnCultureChanged();
        }
        public static string GetLabel(string label)
        {
            // Before any SetCulture call, the key itself is returned.
            if (rm == null) return label;
            string state;
            try
            {
                // When the resource files can't be found, the lookup throws and the key is used
                // instead.
                state = rm.GetString(label);
            }
            catch
            {
                state = label;
            }

            // A missing or empty string also falls back to the key.
            if (state == null || state == "") return label;
            return state;
        }

        public static string GetLabel(Labels label)
        {
            return GetLabel(label.ToString());
        }

        /// <summary>
        /// Reads from a given collection, such as the one from the event; returns null when the key
        /// is absent.
        /// </summary>
        public static string GetLabel(NameValueCollection collection, Labels label)
        {
            return collection[label.ToString()];
        }
    }

    /// <summary>
    /// Carries a reference to the shared labels collection to CultureChanged handlers.
    /// </summary>
    public class LocalizationEventArgs : EventArgs
    {
        public LocalizationEventArgs(NameValueCollection labelsCollection)
        {
            LabelsCollection = labelsCollection;
        }
        public NameValueCollection LabelsCollection { get; private set; }
    }
}
