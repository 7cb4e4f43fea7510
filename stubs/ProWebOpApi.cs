// Stand-in for the maker's web API and its server, client and server in one: the data lives in one JSON file in
// the program's data folder, first copied from the seed beside this file (the sample site's plugin codes and one
// list). Each call runs off the calling thread and completes asynchronously, as the web call it stands for.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Obsalin.Shared
{
    public class RqApi<T>
    {
        public int Extractor { get; set; }
        public string PlatformCode { get; set; }
        public string PluginCode { get; set; }
        public int ListId { get; set; }
        public List<T> Data { get; set; } = new List<T>();
        public bool IsSucceed { get; set; }
    }

    /// <summary>One of the user's lists.</summary>
    public class List
    {
        public int Id { get; set; }
        public string PlatformCode { get; set; }
        public string Label { get; set; }
        public List<Lead> Leads { get; set; } = new List<Lead>();
    }

    public class ExtractorCode
    {
        public string PlatformCode { get; set; }
        public string PluginCode { get; set; }
        public string Key { get; set; }
        public string PublicAssetCode { get; set; }
    }

    public static class ProWebOpApi
    {
        class Store
        {
            public List<List> Lists { get; set; } = new List<List>();
            public List<ExtractorCode> Codes { get; set; } = new List<ExtractorCode>();
        }

        static readonly object Gate = new object();

        static string StorePath => App.PathData + "ProWebOpApi.json";

        public static Task<RqApi<List>> GetExtractorSetting(RqApi<List> request) => Call(request, store =>
        {
            request.Data = store.Lists.Where(l => l.PlatformCode == request.PlatformCode).ToList();
            return true;
        });

        public static Task<RqApi<ExtractorCode>> GetPluginsetting(RqApi<ExtractorCode> request) => Call(request, store =>
        {
            request.Data = store.Codes.Where(c => c.PlatformCode == request.PlatformCode && c.PluginCode == request.PluginCode).ToList();
            return true;
        });

        public static Task<RqApi<List>> AddList(RqApi<List> request) => Call(request, store =>
        {
            foreach (var list in request.Data)
            {
                list.Id = store.Lists.Select(l => l.Id).DefaultIfEmpty().Max() + 1;
                list.PlatformCode = request.PlatformCode;
                store.Lists.Add(list);
            }
            return true;
        });

        public static Task<RqApi<Lead>> SaveLeads(RqApi<Lead> request) => Call(request, store =>
        {
            var list = store.Lists.FirstOrDefault(l => l.Id == request.ListId);
            list?.Leads.AddRange(request.Data);
            return list != null;
        });

        /// <summary>Never completes before the caller has awaited it, as a web call never does.</summary>
        static async Task<RqApi<T>> Call<T>(RqApi<T> request, Func<Store, bool> work)
        {
            await Task.Yield();
            return await Task.Run(() =>
            {
                lock (Gate)
                {
                    if (!File.Exists(StorePath))
                    {
                        Directory.CreateDirectory(App.PathData);
                        using (var seed = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("ProWebOpApi.seed.json")))
                            File.WriteAllText(StorePath, seed.ReadToEnd());
                    }
                    var store = JsonConvert.DeserializeObject<Store>(File.ReadAllText(StorePath));
                    request.IsSucceed = work(store);
                    File.WriteAllText(StorePath, JsonConvert.SerializeObject(store, Formatting.Indented));
                    return request;
                }
            });
        }
    }
}
