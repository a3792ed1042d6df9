/*
 * Plain data shapes for stored resources and applications, serialised to and from the App_Data
 * JSON files and the page's JSON endpoints.
 */
namespace Model
{
    public class Resources
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public bool Disable { get; set; }
        public int SortNo { get; set; }
        public string Description { get; set; }
        public string AppId { get; set; }
        public string AppName { get; set; }
        public string TypeName { get; set; }
    }

    public class Apps
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
