/*
 * Wraps an HttpClient for tests: each Site keeps its own cookies across its calls, and every call
 * blocks on the result and throws HttpRequestException on a non-success status.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;

namespace DrameRex.Tests {
	/// <summary>
	/// A visitor of the running site, with cookies of its own; SITE_URL names the site (http://127.0.0.1:8080/).
	/// </summary>
	public class Site {
		/// <summary>
		/// Paths start with a slash, so they resolve against the host root and any path in SITE_URL
		/// is dropped.
		/// </summary>
		static readonly Uri BaseAddress=new Uri(Environment.GetEnvironmentVariable("SITE_URL")??"http://127.0.0.1:8080/");
		readonly HttpClient _client=new HttpClient(new HttpClientHandler { CookieContainer=new CookieContainer() }) { BaseAddress=BaseAddress };

		public string Get(string path) {
			var response=_client.GetAsync(path).Result;
			response.EnsureSuccessStatusCode();
			return response.Content.ReadAsStringAsync().Result;
		}
		public string Post(string path,params string[] fields) {
			var values=new List<KeyValuePair<string,string>>();
			// Fields alternate name and value, so Post(p,"id","a1") sends id=a1; an odd count
			// throws IndexOutOfRangeException.
			for(int i=0;i<fields.Length;i+=2) {
				values.Add(new KeyValuePair<string,string>(fields[i],fields[i+1]));
			}
			return Send(path,new FormUrlEncodedContent(values));
		}
		public string Send(string path,HttpContent content) {
			var response=_client.PostAsync(path,content).Result;
			response.EnsureSuccessStatusCode();
			return response.Content.ReadAsStringAsync().Result;
		}
	}
}
