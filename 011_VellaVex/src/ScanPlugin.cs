/*
 * Pairs a scan plugin's DLL path with its device category.
 */
namespace VellaVex
{
    class ScanPlugin
    {
        public string dllPath;
        public string category;
    }
}
