/*
 * Stands in for the ASP.NET request pipeline so controllers can run outside a web server. Attach
 * builds a FakeHttpContext for a given e-mail, gives it to the controller with empty route data
 * and a UrlHelper, and sets HttpContext.Current for code that reads the static context. The
 * context hands out one FakeRequest, FakeResponse and FakeSession for its whole life, so values a
 * controller stores in the session or form can be read back later through the same controller.
 * FakeFiles and FakePostedFile let a test put uploads into the request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace SPM.Web.Tests.Helpers
{
    /// <summary>
    /// A small HttpContextBase for the tests: a signed-in user (or none), a session,
    /// a request with form files and a response with cookies.
    /// </summary>
    public class FakeHttpContext : HttpContextBase
    {
        /// <summary>
        /// These instances are created once per context, so every read of Request, Response,
        /// Session or Items returns the same object.
        /// </summary>
        private readonly FakeRequest request = new FakeRequest();
        private readonly FakeResponse response = new FakeResponse();
        private readonly FakeSession session = new FakeSession();
        private readonly IDictionary items = new Hashtable();

        public FakeHttpContext(string email)
        {
            // A GenericIdentity with an empty name reports IsAuthenticated false, so a null e-mail
            // means nobody is signed in. A named identity reports true, and neither has any roles.
            User = email == null
                ? new GenericPrincipal(new GenericIdentity(""), new string[0])
                : new GenericPrincipal(new GenericIdentity(email, "Forms"), new string[0]);
        }

        public override IPrincipal User { get; set; }
        public override HttpRequestBase Request { get { return request; } }
        public override HttpResponseBase Response { get { return response; } }
        public override HttpSessionStateBase Session { get { return session; } }
        public override IDictionary Items { get { return items; } }
        public FakeRequest FakeRequest { get { return request; } }

        /// <summary>
        /// Gives the controller a context signed in as this e-mail (null: nobody), and sets
        /// HttpContext.Current for the code that reads it (FormsAuthentication).
        /// </summary>
        public static FakeHttpContext Attach(Controller controller, string email)
        {
            var context = new FakeHttpContext(email);
            // The route data starts empty; tests that need an "id" write it into
            // controller.RouteData.Values after this call.
            controller.ControllerContext = new ControllerContext(context, new RouteData(), controller);
            controller.Url = new UrlHelper(new RequestContext(context, new RouteData()), new RouteCollection());
            // HttpContext.Current gets a separate, real HttpContext, not the fake, and each Attach
            // replaces it, so it does not follow the controller it was set for.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            return context;
        }
    }

    public class FakeRequest : HttpRequestBase
    {
        private readonly FakeFiles files = new FakeFiles();
        private readonly NameValueCollection form = new NameValueCollection();

        public override HttpFileCollectionBase Files { get { return files; } }
        public override NameValueCollection Form { get { return form; } }
        /// <summary>
        /// QueryString, ServerVariables and Cookies return a new empty collection on every read, so
        /// anything added to them is lost. Only Form and Files keep what a test puts in.
        /// </summary>
        public override NameValueCollection QueryString { get { return new NameValueCollection(); } }
        public override string RawUrl { get { return "/"; } }
        public override string ApplicationPath { get { return "/"; } }
        public override string AppRelativeCurrentExecutionFilePath { get { return "~/"; } }
        public override string PathInfo { get { return ""; } }
        /// <summary>
        /// This reports false even when the context's User is signed in, so code that checks
        /// Request.IsAuthenticated sees an anonymous request.
        /// </summary>
        public override bool IsAuthenticated { get { return false; } }
        public override NameValueCollection ServerVariables { get { return new NameValueCollection(); } }
        public override HttpCookieCollection Cookies { get { return new HttpCookieCollection(); } }
        public FakeFiles FakeFiles { get { return files; } }
    }

    public class FakeResponse : HttpResponseBase
    {
        private readonly HttpCookieCollection cookies = new HttpCookieCollection();

        public override HttpCookieCollection Cookies { get { return cookies; } }
        /// <summary>
        /// Paths come back unchanged, so URLs built through the UrlHelper carry no extra path
        /// segment.
        /// </summary>
        public override string ApplyAppPathModifier(string virtualPath) { return virtualPath; }
    }

    public class FakeSession : HttpSessionStateBase
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public override object this[string name]
        {
            // A missing key answers null, as a real session does, instead of throwing.
            get { object v; return values.TryGetValue(name, out v) ? v : null; }
            set { values[name] = value; }
        }
        /// <summary>
        /// Abandon clears every value at once.
        /// </summary>
        public override void Abandon() { values.Clear(); }
        public override void Remove(string name) { values.Remove(name); }
    }

    public class FakeFiles : HttpFileCollectionBase
    {
        private readonly Dictionary<string, HttpPostedFileBase> files = new Dictionary<string, HttpPostedFileBase>();

        public void Add(string name, HttpPostedFileBase file) { files[name] = file; }
        /// <summary>
        /// As with the session, an unknown name answers null.
        /// </summary>
        public override HttpPostedFileBase this[string name] { get { HttpPostedFileBase f; return files.TryGetValue(name, out f) ? f : null; } }
        public override int Count { get { return files.Count; } }
    }

    /// <summary>
    /// An uploaded file made from bytes.
    /// </summary>
    public class FakePostedFile : HttpPostedFileBase
    {
        private readonly MemoryStream stream;
        private readonly string fileName;

        public FakePostedFile(string fileName, byte[] content)
        {
            this.fileName = fileName;
            // Reads through InputStream move the shared stream's position, while ContentLength
            // stays the full length.
            stream = new MemoryStream(content);
        }

        public override string FileName { get { return fileName; } }
        public override int ContentLength { get { return (int)stream.Length; } }
        public override Stream InputStream { get { return stream; } }
        /// <summary>
        /// ToArray ignores the stream's position, so SaveAs writes the whole content even after the
        /// stream has been read.
        /// </summary>
        public override void SaveAs(string filename) { File.WriteAllBytes(filename, stream.ToArray()); }
    }
}
