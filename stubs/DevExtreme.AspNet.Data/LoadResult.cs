// Stand-in for DevExtreme.AspNet.Data, which no package registry here serves.
namespace DevExtreme.AspNet.Data.ResponseModel
{
    /// <summary>
    /// Empty here, unlike the library's, which holds loaded data and counts.
    /// </summary>
    public class LoadResult
    {
    }
}
