// Stand-in for the parser's COM objects (there is no COM here): the HTTP request objects, which hand
// the work to HttpClient. The calls run open, then setRequestHeader, then send, then the header reads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using MSXML2;

namespace Stubs
{
    public class XMLHTTP : IXMLHTTPRequest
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

        public void open(string bstrMethod, string bstrUrl, object varAsync, object bstrUser, object bstrPassword)
        {
            abort();
            url = HR.Run(() => new Uri(bstrUrl));
            method = bstrMethod;
            async = DOMNode.Omitted(varAsync) ? AsyncByDefault : HR.Run(() => Convert.ToBoolean(varAsync, DOMNode.Invariant));
            user = DOMNode.Omitted(bstrUser) ? null : bstrUser.ToString();
            password = DOMNode.Omitted(bstrPassword) ? null : bstrPassword.ToString();
        }

        public void setRequestHeader(string bstrHeader, string bstrValue)
        {
            if (url == null || exchange != null) throw HR.Fail("setRequestHeader goes between open and send");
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
            using var client = new HttpClient(handler) { Timeout = Timeout.InfiniteTimeSpan };
            return await client.SendAsync(request, token).ConfigureAwait(false);
        }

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

    public class ServerXMLHTTP : XMLHTTP, IServerXMLHTTPRequest
    {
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
            options[option] = HR.Run(() => Convert.ChangeType(value, current.GetType(), DOMNode.Invariant));
        }
    }
}
