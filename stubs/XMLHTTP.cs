// Stand-in for the parser's COM objects (there is no COM here): the HTTP request objects, which hand
// the work to HttpClient. The calls run open, then setRequestHeader, then send, then the header reads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MSXML2;

namespace Stubs
{
    public class XMLHTTP : IXMLHTTPRequest, MSXML2.XMLHTTP, XMLHTTP26, XMLHTTP30
    {
        readonly List<(string name, string value)> headers = new();
        string method, user, password;
        Uri url;
        bool async;
        Task<HttpResponseMessage> exchange;
        CancellationTokenSource cancel;

        /// <summary>XMLHTTP's open is asynchronous unless told otherwise.</summary>
        protected virtual bool AsyncByDefault => true;

        /// <summary>The limits of the connection and of the exchange after it; infinite is no limit.</summary>
        protected TimeSpan ConnectTimeout { get; set; } = Timeout.InfiniteTimeSpan;
        protected TimeSpan ExchangeTimeout { get; set; } = Timeout.InfiniteTimeSpan;

        /// <summary>The method is an HTTP token and the URL an http or https one; anything else is refused.</summary>
        public void open(string bstrMethod, string bstrUrl, object varAsync, object bstrUser, object bstrPassword)
        {
            abort();
            if (!IsToken(bstrMethod) || bstrUrl == null) throw HR.Fail("the method is not an HTTP token, or there is no URL", HR.E_INVALIDARG);
            var located = HR.Run(() => Locate(bstrUrl));
            if (located.Scheme is not ("http" or "https")) throw HR.Fail("not an http or https URL: " + bstrUrl, HR.E_INVALIDARG);
            url = located;
            method = bstrMethod;
            async = DOMNode.Omitted(varAsync) ? AsyncByDefault : HR.Run(() => Convert.ToBoolean(varAsync, DOMNode.Invariant));
            user = DOMNode.Omitted(bstrUser) ? null : bstrUser.ToString();
            password = DOMNode.Omitted(bstrPassword) ? null : bstrPassword.ToString();
        }

        /// <summary>The URL that open sends the request to.</summary>
        protected virtual Uri Locate(string url) => new Uri(url);

        // An HTTP token: a method or a header name.
        static bool IsToken(string text) =>
            !string.IsNullOrEmpty(text) && text.All(c => char.IsAsciiLetterOrDigit(c) || "!#$%&'*+-.^_`|~".Contains(c));

        /// <summary>The name is an HTTP token; the value holds no line break.</summary>
        public void setRequestHeader(string bstrHeader, string bstrValue)
        {
            if (url == null || exchange != null) throw HR.Fail("setRequestHeader goes between open and send");
            if (!IsToken(bstrHeader) || bstrValue?.IndexOfAny(new[] { '\r', '\n' }) >= 0)
                throw HR.Fail("the header name is not an HTTP token, or its value holds a line break", HR.E_INVALIDARG);
            headers.Add((bstrHeader, bstrValue));
        }

        /// <summary>The body is a string, a byte array or a DOM node; omitted, the request has none.</summary>
        public void send(object varBody)
        {
            if (url == null || exchange != null) throw HR.Fail("send goes once after open");
            var request = new HttpRequestMessage(new HttpMethod(method), url)
            {
                Content = varBody switch
                {
                    _ when DOMNode.Omitted(varBody) => null,
                    string text => new StringContent(text),
                    byte[] bytes => new ByteArrayContent(bytes),
                    DOMNode node => new StringContent(node.xml),
                    _ => throw HR.Fail("the body is not a string, bytes or a node", HR.E_INVALIDARG),
                },
            };
            foreach (var (name, value) in headers)
                if (!request.Headers.TryAddWithoutValidation(name, value))
                {
                    request.Content ??= new ByteArrayContent(Array.Empty<byte>());
                    request.Content.Headers.Remove(name);
                    request.Content.Headers.TryAddWithoutValidation(name, value);
                }
            cancel = new CancellationTokenSource();
            if (ExchangeTimeout != Timeout.InfiniteTimeSpan) cancel.CancelAfter(ExchangeTimeout);
            exchange = Exchange(request, cancel.Token);
            if (!async) Response();
        }

        async Task<HttpResponseMessage> Exchange(HttpRequestMessage request, CancellationToken token)
        {
            var handler = new SocketsHttpHandler
            {
                ConnectTimeout = ConnectTimeout,
                Credentials = user == null ? null : new NetworkCredential(user, password),
            };
            Configure(handler);
            using var client = new HttpClient(handler) { Timeout = Timeout.InfiniteTimeSpan };
            return await client.SendAsync(request, token).ConfigureAwait(false);
        }

        /// <summary>Sets the connection's further options; XMLHTTP has none.</summary>
        protected virtual void Configure(SocketsHttpHandler handler) { }

        // The response, waited for; E_FAIL before send or when the request failed.
        HttpResponseMessage Response()
        {
            if (exchange == null) throw HR.Fail("no request was sent");
            try { return exchange.GetAwaiter().GetResult(); }
            catch (Exception e) when (e is HttpRequestException or OperationCanceledException) { throw HR.Fail("the request failed: " + e.Message); }
        }

        /// <summary>The response, or E_PENDING while it has not arrived.</summary>
        HttpResponseMessage Arrived() =>
            exchange == null || exchange.IsCompleted ? Response() : throw HR.Fail("the response has not arrived", HR.E_PENDING);

        public string getResponseHeader(string bstrHeader)
        {
            var response = Arrived();
            return response.Headers.TryGetValues(bstrHeader, out var values) || response.Content.Headers.TryGetValues(bstrHeader, out values)
                ? string.Join(", ", values) : "";
        }

        public string getAllResponseHeaders()
        {
            var response = Arrived();
            return string.Concat(response.Headers.Concat(response.Content.Headers).Select(header => $"{header.Key}: {string.Join(", ", header.Value)}\r\n"));
        }

        public void abort()
        {
            cancel?.Cancel();
            exchange = null;
            url = null;
            headers.Clear();
        }

        /// <summary>Waits for an asynchronous request: true when the response arrived (or failed), false when seconds ran out.</summary>
        protected bool Wait(object seconds)
        {
            if (exchange == null) throw HR.Fail("no request was sent");
            var limit = DOMNode.Omitted(seconds) ? Timeout.InfiniteTimeSpan : TimeSpan.FromSeconds(HR.Run(() => Convert.ToDouble(seconds, DOMNode.Invariant)));
            return ((IAsyncResult)exchange).AsyncWaitHandle.WaitOne(limit < TimeSpan.Zero ? Timeout.InfiniteTimeSpan : limit);
        }

        /// <summary>The URL after any redirects once the response arrived, else the URL opened.</summary>
        protected string Url =>
            exchange is { IsCompletedSuccessfully: true } ? exchange.Result.RequestMessage.RequestUri.AbsoluteUri
            : url?.AbsoluteUri ?? throw HR.Fail("no request was opened");
    }

    public class ServerXMLHTTP : XMLHTTP, IServerXMLHTTPRequest, MSXML2.ServerXMLHTTP
    {
        static ServerXMLHTTP() => Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

        // The options with their defaults; the URL is read-only and comes from the request.
        readonly Dictionary<SERVERXMLHTTP_OPTION, object> options = new()
        {
            [SERVERXMLHTTP_OPTION.SXH_OPTION_URL_CODEPAGE] = 65001,
            [SERVERXMLHTTP_OPTION.SXH_OPTION_ESCAPE_PERCENT_IN_URL] = false,
            [SERVERXMLHTTP_OPTION.SXH_OPTION_IGNORE_SERVER_SSL_CERT_ERROR_FLAGS] = 13056,
            [SERVERXMLHTTP_OPTION.SXH_OPTION_SELECT_CLIENT_SSL_CERT] = "",
        };

        /// <summary>ServerXMLHTTP's open is synchronous unless told otherwise.</summary>
        protected override bool AsyncByDefault => false;

        /// <summary>
        /// Milliseconds, 0 for no limit. Resolving and connecting both bound the connection, sending
        /// and receiving both bound the exchange after it: the shorter limit of each pair applies.
        /// </summary>
        public void setTimeouts(int resolveTimeout, int connectTimeout, int sendTimeout, int receiveTimeout)
        {
            ConnectTimeout = Shorter(resolveTimeout, connectTimeout);
            ExchangeTimeout = Shorter(sendTimeout, receiveTimeout);
        }

        static TimeSpan Shorter(int first, int second)
        {
            var limits = new[] { first, second }.Where(limit => limit > 0).ToList();
            return limits.Count == 0 ? Timeout.InfiniteTimeSpan : TimeSpan.FromMilliseconds(limits.Min());
        }

        public bool waitForResponse(object timeoutInSeconds) => Wait(timeoutInSeconds);

        public object getOption(SERVERXMLHTTP_OPTION option) =>
            option == SERVERXMLHTTP_OPTION.SXH_OPTION_URL ? Url
            : options.TryGetValue(option, out var value) ? value : throw HR.Fail("unknown option " + option, HR.E_INVALIDARG);

        public void setOption(SERVERXMLHTTP_OPTION option, object value)
        {
            if (option == SERVERXMLHTTP_OPTION.SXH_OPTION_URL) throw HR.Fail("the URL option is read-only");
            if (!options.TryGetValue(option, out var current)) throw HR.Fail("unknown option " + option, HR.E_INVALIDARG);
            object converted = HR.Run(() => Convert.ChangeType(value, current.GetType(), DOMNode.Invariant));
            if (option == SERVERXMLHTTP_OPTION.SXH_OPTION_URL_CODEPAGE) HR.Run(() => Encoding.GetEncoding((int)converted));
            options[option] = converted;
        }

        /// <summary>
        /// The URL with each character that a URL cannot hold as it is (above all the non-ASCII ones) written as
        /// the URL_CODEPAGE bytes that encode it, each as %XX; each '%' is sent as %25 when ESCAPE_PERCENT_IN_URL
        /// is true, and otherwise left as it is, so that an existing %XX escape goes out unchanged.
        /// </summary>
        protected override Uri Locate(string url)
        {
            var encoding = Encoding.GetEncoding((int)options[SERVERXMLHTTP_OPTION.SXH_OPTION_URL_CODEPAGE]);
            bool escapePercent = (bool)options[SERVERXMLHTTP_OPTION.SXH_OPTION_ESCAPE_PERCENT_IN_URL];
            string escaped = string.Concat(url.EnumerateRunes().Select(rune =>
                rune.Value is > ' ' and < 0x7F && !"\"<>\\^`{|}".Contains((char)rune.Value) && !(rune.Value == '%' && escapePercent)
                    ? rune.ToString()
                    : string.Concat(encoding.GetBytes(rune.ToString()).Select(b => $"%{b:X2}"))));
            return new Uri(escaped, new UriCreationOptions { DangerousDisablePathAndQueryCanonicalization = true });
        }

        /// <summary>
        /// Lets the server's certificate through the errors that IGNORE_SERVER_SSL_CERT_ERROR_FLAGS names (0x100 an
        /// unknown authority, 0x200 a wrong usage, 0x1000 a wrong name, 0x2000 a date out of range), and presents
        /// the certificate of the current user's personal store whose subject SELECT_CLIENT_SSL_CERT names.
        /// </summary>
        protected override void Configure(SocketsHttpHandler handler)
        {
            int ignored = (int)options[SERVERXMLHTTP_OPTION.SXH_OPTION_IGNORE_SERVER_SSL_CERT_ERROR_FLAGS];
            handler.SslOptions.RemoteCertificateValidationCallback = (sender, certificate, chain, errors) =>
                !errors.HasFlag(SslPolicyErrors.RemoteCertificateNotAvailable)
                && (!errors.HasFlag(SslPolicyErrors.RemoteCertificateNameMismatch) || (ignored & 0x1000) != 0)
                && (!errors.HasFlag(SslPolicyErrors.RemoteCertificateChainErrors) || chain.ChainStatus.All(status => (ignored & status.Status switch
                {
                    X509ChainStatusFlags.UntrustedRoot or X509ChainStatusFlags.PartialChain => 0x100,
                    X509ChainStatusFlags.NotValidForUsage => 0x200,
                    X509ChainStatusFlags.NotTimeValid => 0x2000,
                    _ => 0,
                }) != 0));
            string subject = (string)options[SERVERXMLHTTP_OPTION.SXH_OPTION_SELECT_CLIENT_SSL_CERT];
            if (subject.Length == 0) return;
            using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            var found = store.Certificates.Find(X509FindType.FindBySubjectName, subject, false);
            if (found.Count == 0) throw HR.Fail("no certificate of the current user's personal store has the subject " + subject);
            handler.SslOptions.ClientCertificates = new X509CertificateCollection { found[0] };
        }
    }
}
