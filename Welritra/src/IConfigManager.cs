/*
 * Base for configuration loaders: Init and InitBin return false unless a subclass overrides them,
 * and the error count and read-key-only flag are kept here for subclasses to set and callers to
 * read.
 */
namespace Welritra
{
    public class IConfigManager
    {
        protected int m_ErrorCount;
        protected bool m_readKeyOnly;

        public virtual bool Init(string fileName, string fileContent)
        {
            return false;
        }

        public virtual int GetErrorCount()
        {
            return m_ErrorCount;
        }

        public virtual void SetReadKeyOnlyInit(bool readKeyOnly)
        {
            m_readKeyOnly = readKeyOnly;
        }

        public virtual bool IsReadKeyOnly()
        {
            return m_readKeyOnly;
        }

        public virtual void ReadComplete()
        {
        }

        public virtual bool InitBin(string fileName, byte[] fileContent)
        {
            return false;
        }
    }

}
