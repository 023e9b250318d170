/*
 * Resizes a user's stored bitmap for web delivery and returns it as a JPEG stream. GetImage finds
 * the file in the user's bitmap category and opens it from disk. GetWebOptimizedImage then scales
 * it down to a height limit, keeping the aspect ratio, and re-encodes it in memory.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using IpPbx.Rest.Domain.Infrastructure;
using TorveRia.Proxies.Files;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IImageAssetDP : IDataProvider
    {
        Stream GetImage(int userId, string fileName, int maxHeight);
    }

    public class ImageAssetDP : DataProvider, IImageAssetDP
    {
        public ImageAssetDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public Stream GetImage(int userId, string fileName, int maxHeight)
        {
            var filesFacade = libManager.GetFilesFacade();
            var fileCateogories = new[] { PreDefinedFileCategory.Bitmaps.ToString() };
            // The search is limited to the user's own scope and the bitmap category. If several
            // files match, only the first one in the list is used.
            var fileList = filesFacade.GetFileList(fileName, FileScope.User, fileCateogories, userId, false);
            if (fileList.Count == 0)
            {
                throw new NotFoundException($"No bitmap file with name {fileName} was found found for user {userId}");
            }

            // The file stream stays open until the resize finishes and the source image is
            // disposed inside the call. GDI+ images loaded from a stream need that stream to stay
            // open while they are used.
            using (var imageStream = File.OpenRead(filesFacade.GetIpPbxFile(fileList[0])))
            {
                return GetWebOptimizedImage(imageStream, maxHeight);
            }
        }

        private Stream GetWebOptimizedImage(Stream imageStream, int maxHeight)
        {

            var sourceImage = Image.FromStream(imageStream);
            // The image is never enlarged, because the height is capped at the source height. For
            // example, a 400x300 source with maxHeight 150 gives height 150 and width 150*400/300
            // = 200. The integer division truncates any fraction.
            var newHeight = Math.Min(sourceImage.Height, maxHeight);
            var newWidth = newHeight * sourceImage.Width / sourceImage.Height;

            var destRectangle = new Rectangle(0, 0, newWidth, newHeight);
            var destImage = new Bitmap(newWidth, newHeight);
            // This changes only the DPI stored in the output. The pixel size is unchanged.
            destImage.SetResolution(72, 72);
            
            using (var g = Graphics.FromImage(destImage))
            {
                // SourceCopy overwrites the destination pixels, including alpha, instead of
                // blending them with the blank bitmap.
                g.CompositingMode = CompositingMode.SourceCopy;
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                using (var wrapMode = new ImageAttributes())
                {
                    // TileFlipXY mirrors the edges during sampling. Without it, bicubic
                    // interpolation pulls in empty pixels beyond the source border and leaves a
                    // faint outline around the scaled image.
                    wrapMode.SetWrapMode(WrapMode.TileFlipXY);
                    g.DrawImage(sourceImage, destRectangle, 0, 0, sourceImage.Width, sourceImage.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }
            sourceImage.Dispose();
            var ms = new MemoryStream();
            destImage.Save(ms, ImageFormat.Jpeg);
            destImage.Dispose();
            // The stream is rewound so the caller reads the JPEG from its first byte. The caller
            // owns the MemoryStream and must dispose it.
            ms.Position = 0;   
            return ms;
        }
    }
}
