/*
 * Pairs one configured function name with its DLL path string.
 */
namespace VellaVex
{
    class Function
    {
        public string name;
        public string dllPath;
    }
}
