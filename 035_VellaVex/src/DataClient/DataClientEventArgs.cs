/*
 * Carries a zero-filled byte buffer sized when the arguments are created.
 */
namespace VellaVex.DataClient
{
    public class DataClientEventArgs
    {
        public byte[] data;

        public DataClientEventArgs(int size)
        {
            data = new byte[size];
        }
    }
}
