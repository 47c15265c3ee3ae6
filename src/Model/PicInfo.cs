/*
 * Holds a picture's file path and add time, both as strings.
 */
namespace CyreVik.Model
{
    /// <summary>
    /// 图片信息：文件名与添加时间（新图片以"今天+1年"标记待上传）
    /// </summary>
    public class PicInfo
    {
        public string filePath { get; set; }
        public string addTime { get; set; }
    }
}
