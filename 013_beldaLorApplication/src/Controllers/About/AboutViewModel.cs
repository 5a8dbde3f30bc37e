namespace beldaLor.Application.Controllers.About
{
    using Licensing;

    public class AboutViewModel
    {
        // NOTE:
        // The properties of this class need to be the same as in
        // beldaLorC/apps/beldaLorC/src/modules/about/about.model.ts
        public string Version { get; set; }
        /// <summary>
        /// Names must match the front-end about model, or those fields arrive empty.
        /// </summary>
        public LicenseInfo LicenseInfo { get; set; }
        public string BuildInfo { get; set; }
        public string LicenseError { get; set; }
        public bool LicenseOK { get; set; }
    }
}
