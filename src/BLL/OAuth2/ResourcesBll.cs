/*
 * Serves the resource page's data from the JSON store. GetPage filters rows by an Id substring,
 * sorts them by SortNo and slices out one page. Save either inserts a new row or overwrites an
 * existing row's editable fields, then rewrites the file. AppsBll just loads the app list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BLL.Base;
using Model;

namespace BLL.OAuth2
{
    public class ResourcesBll
    {
        private readonly JsonStore<Resources> store = new JsonStore<Resources>();

        public List<Resources> GetPage(string keyword, int page, int limit, out int count)
        {
            var rows = store.Load()
                .Where(r => string.IsNullOrEmpty(keyword) || (r.Id ?? "").IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0)
                .OrderBy(r => r.SortNo)
                .ToList();
            count = rows.Count;
            // Page is 1-based: page 2 with limit 20 skips 20 rows and takes the next 20, and count
            // is the filtered total before slicing.
            return rows.Skip((page - 1) * limit).Take(limit).ToList();
        }

        public void Save(Resources resource)
        {
            var rows = store.Load();
            var old = rows.FirstOrDefault(r => r.Id == resource.Id);
            // Rows match on exact, case-sensitive Id. An update copies only the four fields below,
            // so the stored SortNo, Disable and TypeName survive whatever the caller sent.
            if (old == null)
            {
                rows.Add(resource);
            }
            else
            {
                old.Name = resource.Name;
                old.Description = resource.Description;
                old.AppId = resource.AppId;
                old.AppName = resource.AppName;
            }
            store.Save(rows);
        }
    }

    public class AppsBll
    {
        public List<Apps> GetAll()
        {
            return new JsonStore<Apps>().Load();
        }
    }
}
