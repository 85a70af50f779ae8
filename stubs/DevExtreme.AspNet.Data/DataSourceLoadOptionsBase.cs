// Stand-in for DevExtreme.AspNet.Data, which no package registry here serves.
namespace DevExtreme.AspNet.Data
{
    /// <summary>
    /// Empty here, unlike the library class, which carries paging, sorting and filtering options.
    /// </summary>
    public class DataSourceLoadOptionsBase
    {
    }
}
