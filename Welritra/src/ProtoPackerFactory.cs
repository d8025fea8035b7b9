/*
 * Holds one packer per format, created when the singleton is built, so every caller of the getters
 * shares the same packers and their registered parsers.
 */
namespace Welritra
{
    public class ProtoPackerFactory : Singleton<ProtoPackerFactory>
    {
        private SProtoPacker m_sprotoPacker = new SProtoPacker();
        private ProtoBufPacker m_protoBufPacker = new ProtoBufPacker();
        private ProtoCSStructPacker m_protocsstructPacker = new ProtoCSStructPacker();

        public ProtoBufPacker GetProtoBufPacker()
        {
            return m_protoBufPacker;
        }

        public ProtoCSStructPacker GetProtoCSStructPacker()
        {
            return m_protocsstructPacker;
        }
    }
}
