// Stand-in for the system browser, for sign-in pages: it loads the URL it is given and follows its redirects, as a
// browser does when the user approves access on the service's authorize page, so the service's redirect reaches the
// sign-in's loopback callback. It prints each address it visits and the text of the last page, and exits 0 when that
// page answered 2xx, else 1.
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace BrowserStandIn
{
    static class Program
    {
        const int MaxRedirects = 10;

        static int Main(string[] args)
        {
            if (args.Length != 1 || !Uri.TryCreate(args[0], UriKind.Absolute, out Uri address))
            {
                Console.Error.WriteLine("usage: Browser URL");
                return 1;
            }

            try
            {
                for (int hop = 0; hop <= MaxRedirects; hop++)
                {
                    Console.WriteLine("browser stand-in: GET " + address);
                    var request = (HttpWebRequest)WebRequest.Create(address);
                    request.AllowAutoRedirect = false;
                    using (var response = GetResponse(request))
                    {
                        int status = (int)response.StatusCode;
                        string location = response.Headers[HttpResponseHeader.Location];
                        if (status >= 300 && status < 400 && !string.IsNullOrEmpty(location))
                        {
                            address = new Uri(address, location);
                            continue;
                        }

                        string page;
                        using (var reader = new StreamReader(response.GetResponseStream()))
                        {
                            page = reader.ReadToEnd();
                        }

                        Console.WriteLine("browser stand-in: " + status + " " + Regex.Replace(Regex.Replace(page, "<[^>]*>", " "), "\\s+", " ").Trim());
                        return status >= 200 && status < 300 ? 0 : 1;
                    }
                }

                Console.Error.WriteLine("browser stand-in: too many redirects");
                return 1;
            }
            catch (WebException e)
            {
                Console.Error.WriteLine("browser stand-in: " + e.Message);
                return 1;
            }
        }

        /// <summary>The response, also for error statuses, which a browser shows as pages too.</summary>
        static HttpWebResponse GetResponse(HttpWebRequest request)
        {
            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response is HttpWebResponse response)
            {
                return response;
            }
        }
    }
}
