/*
 * Deflater pending-output buffer, sized by DeflaterConstants.PENDING_BUF_SIZE.
 */
using ICSharpCode.SharpZipLib.Zip.Compression;

namespace Fenvolio.Utils.Zip.Compression
{
    public class DeflaterPending : PendingBuffer
    {
        public DeflaterPending() : base(DeflaterConstants.PENDING_BUF_SIZE)
        {
        }
    }
}
