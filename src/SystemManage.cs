/// <summary>
/// Course and chapter chosen in the chapter menu; static, so they last across scene loads.
/// </summary>
public class SystemManage
{
    public static int CourseNumber;
    public static int ChapterNumber;
}
