/*
 * Anonymous API controller at "api/image". It lists the accepted image extensions and maps them to
 * SkiaSharp encode formats. ImageRequest carries a path, an extension and optional maximum sizes.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using SkiaSharp;

namespace beldaLor.Application.Controllers.Images
{
    [AllowAnonymous]
    [Route("api/image")]
    [NonReferenceSerialization]
    public class ImageController : Controller
    {
        private class ImageExtension
        {
            public static string Jpg = "jpg";
            public static string Jpeg = "jpeg";
            public static string Png = "png";
            public static string Bmp = "bmp";
            public static string Gif = "gif";
            public static string Webp = "webp";
        }

        private readonly IList<string> _extensions = [ImageExtension.Jpg, ImageExtension.Jpeg, ImageExtension.Png, ImageExtension.Bmp, ImageExtension.Gif, ImageExtension.Webp];
        /// <summary>
        /// Gif is accepted in _extensions but has no entry in ImageEncoders, so looking up "gif"
        /// there finds no encoder.
        /// </summary>
        private readonly IList<string> _exceptions = [ ImageExtension.Gif];
        /// <summary>
        /// Jpg and jpeg both map to Jpeg. The dictionary uses the default case-sensitive comparer,
        /// so "JPG" is not found.
        /// </summary>
        private static Dictionary<string, SKEncodedImageFormat> ImageEncoders { get; } = new Dictionary<string, SKEncodedImageFormat>()
        {
            {ImageExtension.Jpg, SKEncodedImageFormat.Jpeg},
            {ImageExtension.Jpeg, SKEncodedImageFormat.Jpeg},
            {ImageExtension.Png, SKEncodedImageFormat.Png},
            {ImageExtension.Bmp, SKEncodedImageFormat.Bmp},
            {ImageExtension.Webp, SKEncodedImageFormat.Webp},
        };
    }

    public class ImageRequest
    {
        public int? MaxHeight { get; set; }
        public string Extention { get; set; }
        public int? MaxWidth { get; set; }
        public string Path { get; set; }
    }
}
