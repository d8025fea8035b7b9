namespace ProtoCSStruct
{
    /// <summary>
    /// Draw control modes.
    /// </summary>
    public enum DrawControlType
    {
        None = 0,
        ToFocus = 1,    //  充能
        ToBalance = 2,  //  中庸
        ChapterUp = 3,  //  一级
        Feature = 4,    //  专属
        Race = 5,   // 种族
    }
}
