namespace DataCollect.Helper
{
    /// <summary>
    /// Holds the values for one image download and where the file is saved.
    /// </summary>
    public class ImageDownParam
    {
        public string SavePath { get; set; }
        public string MainName { get; set; }
        public string ImageName { get; set; }
        public string ImageUrl { get; set; }
        public string Referer { get; set; }
    }
}
