/*
 * Carries colour JSON to import and whether custom colours get replaced.
 */
namespace beldaLor.Application.Controllers.Colors
{
    public class ColorImportRequest
    {
        public ColorImportRequest(){}

        public string Json { get; set; }
        public bool ReplaceCustomColors { get; set; }
    }
}
