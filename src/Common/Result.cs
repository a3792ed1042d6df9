namespace Common
{
    /// <summary>
    /// The JSON answer that layui's table and the page's form handler read; code 0 is success.
    /// </summary>
    public class Result
    {
        public int code { get; set; }
        public string msg { get; set; }
        public int count { get; set; }
        public object data { get; set; }
    }
}
