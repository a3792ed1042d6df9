/*
 * Keeps a whole list of T as one JSON array file under App_Data. Load reads the entire file and
 * Save rewrites it entirely, and a missing file loads as an empty list.
 */
using System.Collections.Generic;
using System.IO;
using System.Web.Hosting;
using System.Web.Script.Serialization;

namespace BLL.Base
{
    /// <summary>
    /// The list of a model's rows, kept in App_Data/{model}.json.
    /// </summary>
    public class JsonStore<T>
    {
        /// <summary>
        /// The file name comes from T's simple type name, so Resources maps to
        /// App_Data/Resources.json.
        /// </summary>
        private readonly string file = HostingEnvironment.MapPath("~/App_Data/" + typeof(T).Name + ".json");

        public List<T> Load()
        {
            return File.Exists(file) ? new JavaScriptSerializer().Deserialize<List<T>>(File.ReadAllText(file)) : new List<T>();
        }

        public void Save(List<T> rows)
        {
            File.WriteAllText(file, new JavaScriptSerializer().Serialize(rows));
        }
    }
}
