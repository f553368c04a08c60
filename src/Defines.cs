namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    /// <summary>
    /// Holds the constants that name this module's resource set.
    /// </summary>
    public static class Defines
    {
        #region Constants

        /// <summary>
        /// ResX repeats the literal "WebConfigurationTelephony" in every lookup instead of using
        /// these constants, so renaming ResourceIdentifier here requires the same change throughout
        /// ResX.
        /// </summary>
        public static class Resource
        {
            /// <summary>
            /// Resource identifier.
            /// </summary>
            public const string ResourceIdentifier = "WebConfigurationTelephony";

            /// <summary>
            /// Satellite assembly base name.
            /// </summary>
            public const string SatelliteAssemblyBaseName = "WebConfigurationTelephony";

            /// <summary>
            /// Complete resource base name, e.g. 'WebGuiClientAlarm.WebGuiClientAlarm'.
            /// </summary>
            public const string ResourceBaseName = "CALBEREL.GUI.Web.ConfigurationTelephony.WebConfigurationTelephony";
        }

        #endregion

    }
}
