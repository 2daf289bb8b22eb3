/*
 * Error body shape that failed JSON replies are parsed into.
 */
namespace ValteTra.ApiClient
{
    public class RestError
    {
        public string Title { get; set; }

        public string Message { get; set; }

        public string Details { get; set; }
    }
}
