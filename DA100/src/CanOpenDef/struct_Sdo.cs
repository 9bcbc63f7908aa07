/*
 * Pairs a node id byte with its own eight-byte data array.
 */
namespace CanOpenDef
{
    public class struct_Sdo
    {
        public byte nodeid;
        public byte[] data = new byte[8];
    }
}
