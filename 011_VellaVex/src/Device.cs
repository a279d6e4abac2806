/*
 * Plain holder for one selected device's category, name and serial.
 */
namespace VellaVex
{
    class Device
    {
        public string category;
        public string name;
        public string serial;
    }
}
