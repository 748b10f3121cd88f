/*
 * Checks that every constructor of the URL, request, response, data, UUID and plain Foundation
 * wrappers makes a device object of its class and passes each argument on. Also checks that when
 * the device init answers nil, the wrapper is left without a Uuid. Made turns each object into one
 * string: its class name followed by the chosen properties, in order.
 */
using System.Collections.Generic;
using System.Linq;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job06_UrlsRequestsDataTests
	{
		/// <summary>
		/// Joins the device class name with each named property read back from the device,
		/// separated by spaces; with no properties it is the class name alone.
		/// </summary>
		static string Made(NSObject obj, params string[] properties) =>
			string.Join(" ", new[] { IosDevice.Object(obj.Uuid).ClassName }.Concat(properties.Select(p => IosDevice.Get(obj.Uuid, p))));

		[Fact]
		public void Job06_EachConstructorCreatesItsPeerWithItsArguments()
		{
			var url = new NSURL("https://example.com/");
			var error = new NSError();
			var data = new NSData();
			var headers = new Dictionary<object, object> { ["Server"] = "x" };
			var made = new[] {
				Made(url, "URLString"), Made(new NSURL()), Made(new NSURL("/tmp/save", true), "path", "isDir"),
				Made(new NSURL("https", "example.com", "/a"), "scheme", "host", "path"), Made(new NSURL("b", url), "URLString", "baseURL"),
				Made(new NSURLRequest()), Made(new NSURLRequest(url), "URL"),
				Made(new NSURLRequest(url, NSURLRequestCachePolicy.ReturnCacheDataDontLoad, 30), "URL", "cachePolicy", "timeoutInterval"),
				Made(new NSURLResponse()), Made(new NSURLResponse(url, "text/html", 12, "utf-8"), "URL", "MIMEType", "length", "name"),
				Made(new NSURLResponse(url, 200, "HTTP/1.1", headers), "statusCode", "headerFields"),
				Made(new NSHTTPURLResponse()), Made(new NSHTTPURLResponse(url, "text/html", 12, "utf-8"), "MIMEType"),
				Made(new NSHTTPURLResponse(url, 404, "HTTP/1.1", headers), "url", "statusCode", "HTTPVersion", "headerFields"),
				Made(data), Made(new NSData("/tmp/save"), "path"), Made(new NSData("/tmp/save", NSDataReadingOptions.MappedIfSafe, error), "path", "readOptionsMask", "errorPtr"),
				Made(new NSData(url), "url"), Made(new NSData(url, NSDataReadingOptions.Uncached, error), "url", "readOptionsMask", "errorPtr"),
				Made(new NSData(data), "data"),
				Made(new NSUUID()), Made(new NSUUID("68753A44-4D6F-1226-9C60-0050E4C00067"), "aString"),
				Made(new NSValue()), Made(new NSNull()), Made(error), Made(new NSOperationQueue()), Made(new NSFormatter()), Made(new NSEnumerator()),
			};
			// Wrapped arguments show up as their Uuid, booleans and enums as numbers, and the
			// headers dictionary as JSON. The status-code overload of NSURLResponse still makes an
			// NSURLResponse, not an NSHTTPURLResponse.
			Assert.Equal(new[] {
				"NSURL https://example.com/", "NSURL", "NSURL /tmp/save 1", "NSURL https example.com /a", "NSURL b " + url.Uuid,
				"NSURLRequest", "NSURLRequest " + url.Uuid, "NSURLRequest " + url.Uuid + " 3 30",
				"NSURLResponse", "NSURLResponse " + url.Uuid + " text/html 12 utf-8", "NSURLResponse 200 {\"Server\":\"x\"}",
				"NSHTTPURLResponse", "NSHTTPURLResponse text/html", "NSHTTPURLResponse " + url.Uuid + " 404 HTTP/1.1 {\"Server\":\"x\"}",
				"NSData", "NSData /tmp/save", "NSData /tmp/save 1 " + error.Uuid, "NSData " + url.Uuid, "NSData " + url.Uuid + " 2 " + error.Uuid, "NSData " + data.Uuid,
				"NSUUID", "NSUUID 68753A44-4D6F-1226-9C60-0050E4C00067",
				"NSValue", "NSNull", "NSError", "NSOperationQueue", "NSFormatter", "NSEnumerator" }, made);
		}

		[Fact]
		public void InitAnsweringNilLeavesNoPeer()
		{
			// An Answers entry replaces the device reply for one entry point. Returning null makes
			// that init answer nil, so the wrapper keeps a null Uuid and gets no peer.
			IosDevice.Answers["UP_NSData_alloc_initWithContentsOfFile_options_error_"] = c => null;
			IosDevice.Answers["UP_UIImage_alloc_initWithContentsOfFile_"] = c => null;
			var data = new NSData("/missing", NSDataReadingOptions.MappedIfSafe, new NSError());
			var image = new UIImage("missing.png");
			// The entries are removed right after use so later calls get the device's normal
			// reply.
			IosDevice.Answers.Remove("UP_NSData_alloc_initWithContentsOfFile_options_error_");
			IosDevice.Answers.Remove("UP_UIImage_alloc_initWithContentsOfFile_");
			Assert.Null(data.Uuid);
			Assert.Null(image.Uuid);
			// A UIImage made through a different init still gets its peer, so the nil answer
			// applies to one entry point only.
			Assert.Equal("UIImage", IosDevice.Object(new UIImage().Uuid).ClassName);
		}
	}
}
