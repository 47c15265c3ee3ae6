namespace CyreVik
{
    /// <summary>
    /// 改变文本信号量
    /// </summary>
    /// <param name="str"></param>
    public delegate void ChangeTextHandler(string str);
    /// <summary>
    /// 改变文本信号量2
    /// </summary>
    /// <param name="str"></param>
    public delegate void ChangeTextHandler2(string str);

    /// <summary>
    /// 更新上传文件
    /// </summary>
    /// <param name="DesFileName">目标文件名</param>
    /// <param name="SouFileName">源文件名</param>
    /// <param name="StartPos">开始点</param>
    /// <param name="bData">当前需要更新的二进制数据</param>
    public delegate void UploadFileData(string DesFileName, string SouFileName, int StartPos, byte[] bData);
}
