namespace Welritra.Data
{
    /// <summary>
    /// Change counter for data saved to the database: MakeDirty bumps the data sequence. Nothing in
    /// this code base records a finished save, so data once made dirty stays dirty.
    /// </summary>
    public class DataSeqSave
    {
        long m_dataSeq;

        public void MakeDirty()
        {
            m_dataSeq++;
        }

        public bool IsDirty()
        {
            return m_dataSeq != 0;
        }
    }
}
