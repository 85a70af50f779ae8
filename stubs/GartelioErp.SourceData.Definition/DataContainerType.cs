// Stand-in for the maker's GartelioErp.SourceData.Definition, which this repository does not hold.
namespace GartelioErp.SourceData.Definition
{
    public enum DataContainerType
    {
    }
}
