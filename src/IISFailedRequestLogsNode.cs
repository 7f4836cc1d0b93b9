/*
 * Lazily creates one shared instance of the class on the first getInstance call and returns it
 * afterwards.
 */
namespace TalvaVik
{
    public class IISFailedRequestLogsNode
    {
        /// <summary>
        /// Public and writable, so other code can replace it or reset it to null.
        /// </summary>
        public static IISFailedRequestLogsNode ifrn;
        public static IISFailedRequestLogsNode getInstance()
        {
            if (ifrn == null)
            {
                ifrn = new IISFailedRequestLogsNode();
            }
            return ifrn;
        }
    }
}
