using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using DorneNo.Model;
using DorneNo.Model.Security;
using Refit;
using Xunit;

namespace DorneNo.Model.Tests
{
    /// <summary>
    /// Stands in for the back ends inside a test: each request must match the next expected one
    /// (method, path and query, Authorization header), and is answered with its wire JSON. The
    /// bodies sent are kept, in order, for the test to check.
    /// </summary>
    public sealed class WireHandler : HttpMessageHandler
    {
        private readonly Queue<(string Method, string PathAndQuery, string Authorization, HttpStatusCode Status, string Json)> _expected = new();

        public List<string> Bodies { get; } = new();

        public WireHandler Expect(string method, string pathAndQuery, string json = "", string authorization = "Bearer access-1", HttpStatusCode status = HttpStatusCode.OK)
        {
            _expected.Enqueue((method, pathAndQuery, authorization, status, json));
            return this;
        }

        public bool Done => _expected.Count == 0;

        /// <summary>
        /// Reads wire JSON with the options Refit reads with.
        /// </summary>
        public static T Read<T>(string json) => JsonSerializer.Deserialize<T>(json, SystemTextJsonContentSerializer.GetDefaultJsonSerializerOptions());

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var expected = _expected.Dequeue();
            Assert.Equal(expected.Method, request.Method.Method);
            Assert.Equal(expected.PathAndQuery, request.RequestUri.PathAndQuery);
            Assert.Equal(expected.Authorization, request.Headers.Authorization?.ToString());
            if (request.Content != null)
                Bodies.Add(await request.Content.ReadAsStringAsync(cancellationToken));
            return new HttpResponseMessage(expected.Status)
            {
                RequestMessage = request,
                Content = new StringContent(expected.Json, Encoding.UTF8, "application/json"),
            };
        }

        /// <summary>
        /// Makes a client the way an app does: RestService.For with the configured base URL and
        /// the Bearer token read from the store under TokenTypes.AccessToken.
        /// </summary>
        public T Client<T>(ITokenStore store)
        {
            return RestService.For<T>(Configuration.Current.BaseUrl, new RefitSettings
            {
                AuthorizationHeaderValueGetter = async (_, _) => await store.GetAsync(TokenTypes.AccessToken),
                HttpMessageHandlerFactory = () => this,
            });
        }

        /// <summary>
        /// A client whose store already holds the access token "access-1".
        /// </summary>
        public T SignedIn<T>()
        {
            var store = new TokenStore();
            store.SetAsync(TokenTypes.AccessToken, "access-1").Wait();
            return Client<T>(store);
        }
    }
}
