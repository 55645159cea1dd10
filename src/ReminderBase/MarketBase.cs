/*
 * Fetches quote data from the web into a cache that backs a DataGridView. Subclasses override
 * ReadFromWeb and ReadRowFromWeb, and the ThreadReadFromWeb overloads run those hooks on a
 * background thread while pumping UI messages until it ends. Results live in ResultCache, keyed by
 * the combined code from GetCombineCode, and are read back through GetResult. TestNetwork probes a
 * URL on its own thread and stores in net_status whether a direct connection worked; the
 * DownloadString overloads use that to skip the proxy.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Text;

namespace ReminderBase
{
    public class MarketBase
    {
        protected DataGridView Grid;                  //结果显示
        /// <summary>
        /// Maps each combined code to its field-name/value pairs. GetResult hands out these inner
        /// dictionaries by reference.
        /// </summary>
        protected Dictionary<string, Dictionary<string, string>> ResultCache;
        /// <summary>
        /// Written by the probe thread and read by DownloadString on other threads. It stays false
        /// until a probe succeeds, so requests use the default proxy until then.
        /// </summary>
        private bool net_status = false;

        public MarketBase(DataGridView gdv)
        {
            this.Grid = gdv;
            ResultCache = new Dictionary<string, Dictionary<string, string>>();
        }

        //自动检测代理
        public virtual void DetectProxy()
        {
        }

        protected void TestNetwork(string url)
        {
            // Returns at once. The result reaches net_status later, when the probe finishes.
            Thread th = new Thread(new ParameterizedThreadStart(internal_test));
            th.IsBackground = true;
            th.Start(url);
        }

        private void internal_test(object o)
        {
            string url = (string)o;
            WebClient client = new WebClient();
            // A null proxy forces a direct connection, so success means the URL is reachable
            // without a proxy.
            client.Proxy = null;
            try
            {
                string ret = client.DownloadString(url);
                net_status = true;
            }
            catch
            {
                // Any failure, including a failed later probe, switches downloads back to the
                // default proxy.
                net_status = false;
            }
            finally
            {
                client.Dispose();
            }
        }

        //清除现有数据
        public void Clear()
        {
            // The inner dictionaries are emptied too, because callers may still hold them from
            // GetResult; those callers then see empty results.
            foreach (KeyValuePair<string, Dictionary<string, string>> match in ResultCache)
            {
                match.Value.Clear();
            }
            ResultCache.Clear();
        }

        //从网页获取股票价格
        public virtual void ReadFromWeb(object ParObject)
        {

        }

        //从网页更新某一行股票数据
        public virtual void ReadRowFromWeb(object ParObject)
        {

        }

        public void ThreadReadFromWeb(decimal freq)
        {
            Thread ThObject;

            ThObject = new Thread(new ParameterizedThreadStart(ReadFromWeb));//线程对象
            ThObject.IsBackground = true;                                    //设置为后台线程
            ThObject.Start(freq);

            // Busy-waits while calling DoEvents so the form keeps painting and handling input. The
            // method returns only once the worker has finished.
            while (true)
            {
                if (!ThObject.IsAlive) break;
                System.Windows.Forms.Application.DoEvents();
            }
        }

        public void ThreadReadFromWeb(System.Windows.Forms.DataGridViewRow row)
        {
            Thread ThObject;

            ThObject = new Thread(new ParameterizedThreadStart(ReadRowFromWeb));//线程对象
            ThObject.IsBackground = true;                                    //设置为后台线程
            ThObject.Start(row);

            while (true)
            {
                if (!ThObject.IsAlive) break;
                System.Windows.Forms.Application.DoEvents();
            }
        }

        //通过行获取一个code
        public virtual string GetCombineCode(DataGridViewRow row)
        {
            // A null or empty cell yields "" instead of throwing on Value.ToString().
            if (!CellHasValue(row.Cells[StringResources.StringLookup.IM0WoZKgfo(352)])) return "";
            return row.Cells[StringResources.StringLookup.IM0WoZKgfo(352)].Value.ToString();
        }

        //根据结果Key获取结果内容
        public Dictionary<string, string> GetResult(string combinedcode)
        {
            if (ResultCache.ContainsKey(combinedcode))
            {
                return ResultCache[combinedcode];
            }
            // Callers must handle null for a code that was never cached or was removed by Clear.
            return null;
        }

        //从网页上下载字符串，使用自动设定代理
        protected string DownloadString(string url, Encoding code)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = code;
                // While net_status is false, the client keeps its default proxy settings.
                if (net_status) client.Proxy = null;
                return client.DownloadString(url);
            }
        }

        //格式化显示金额
        protected string FmtMoney(string m)
        {
            decimal md;
            string ret;
            try
            {
                md = decimal.Parse(m);
                // For example, "123456789" becomes 1.23456789 and gives "1.23亿", and "56789" gives
                // "5.68万". "9999" is returned unscaled.
                if (md >= 100000000)
                {
                    md = md / 100000000;
                    ret = md.ToString("0.00") + "亿";
                }
                else if (md >= 10000)
                {
                    md = md / 10000;
                    ret = md.ToString("0.00") + "万";
                }
                else
                    ret = md.ToString();
            }
            catch
            {
                // Unparseable or null input is shown as "0".
                ret = "0";
            }
            return ret;
        }

        protected bool CellHasValue(DataGridViewCell cell)
        {
            if (cell.Value == null) return false;
            if (cell.Value.ToString().Length == 0) return false;
            return true;
        }

        protected string DownloadString(string url, Encoding code, Dictionary<string, string> headers)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = code;

                // Headers are added per request. A null dictionary throws here, before anything is
                // downloaded.
                foreach (KeyValuePair<string, string> o in headers)
                {
                    client.Headers.Add(o.Key, o.Value);
                }

                if (net_status) client.Proxy = null;
                return client.DownloadString(url);
            }
        }

        //从某客户服务器查询服务器日期
        protected System.DateTime QueryTodayFromNet()
        {
            // The local date is the fallback if the download or any parsing step fails.
            System.DateTime mydate = DateTime.Today;
            try
            {
                string[] rets = DownloadString("https://wx.dorvoza.com/zxx/ver/version.txt", Encoding.UTF8).Split(';');
                string day;
                string month;
                string year;

                for (int i = 0; i < rets.Length; i++)
                {
                    // Strips line breaks so the numbers parse. The text is read as ';'-separated
                    // key=value items, with year, month and day in items 1 to 3 and item 0
                    // ignored.
                    rets[i] = rets[i].Replace("\r\n", "");
                }
                year = rets[1].Split('=')[1];
                month = rets[2].Split('=')[1];
                day = rets[3].Split('=')[1];
                mydate = new DateTime(int.Parse(year), int.Parse(month), int.Parse(day));
            }
            catch
            {

            }

            return mydate;
        }
    }
}
