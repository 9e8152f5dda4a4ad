using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;

namespace StudentManagement.Win.Services
{
    /// <summary>
    /// Talks to the service gateway over HTTP/JSON. The gateway address is the GatewayBaseAddress
    /// setting of App.config. After sign-in every call carries the access token as a Bearer header.
    /// </summary>
    public class ApiService
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Property names are sent exactly as the models write them and read without regard to
        /// case, since the service mixes Data, data and Message.
        /// </summary>
        private static readonly JsonSerializerOptions jsonOptions = new() { PropertyNameCaseInsensitive = true };

        public ApiService()
        {
            var baseAddress = ConfigurationManager.AppSettings["GatewayBaseAddress"] ?? "http://127.0.0.1:5080";
            _httpClient = new HttpClient { BaseAddress = new Uri(baseAddress) };
        }

        public void SetAccessToken(string accessToken)
        {
            _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        }

        public async Task<(bool, T, string)> GetAsync<T>(string url)
        {
            var (success, body, message) = await SendAsync(HttpMethod.Get, url, null);
            return (success, success ? Read<T>(body) : default, message);
        }

        public async Task<(bool, TResponse, string)> PostAsync<TRequest, TResponse>(string url, TRequest request)
        {
            var (success, body, message) = await SendAsync(HttpMethod.Post, url, request);
            return (success, success ? Read<TResponse>(body) : default, message);
        }

        public async Task<(bool, string)> PutAsync<T>(string url, T request)
        {
            var (success, _, message) = await SendAsync(HttpMethod.Put, url, request);
            return (success, message);
        }

        public async Task<(bool, string)> DeleteAsync(string url)
        {
            var (success, _, message) = await SendAsync(HttpMethod.Delete, url, null);
            return (success, message);
        }

        /// <summary>
        /// The body is sent with the DELETE request.
        /// </summary>
        public async Task<(bool, string)> DeleteAsync<T>(string url, T request)
        {
            var (success, _, message) = await SendAsync(HttpMethod.Delete, url, request);
            return (success, message);
        }

        /// <summary>
        /// A non-success status gives false with the service's Message, or the status text when it
        /// sends none; an unreachable service gives false with the error text. On success the
        /// message is the service's Message, or null.
        /// </summary>
        private async Task<(bool, string, string)> SendAsync(HttpMethod method, string url, object body)
        {
            using var request = new HttpRequestMessage(method, url);
            if (body != null)
            {
                request.Content = new StringContent(JsonSerializer.Serialize(body, jsonOptions), Encoding.UTF8, "application/json");
            }

            try
            {
                using var response = await _httpClient.SendAsync(request);
                var content = await response.Content.ReadAsStringAsync();
                var message = ReadMessage(content);
                if (!response.IsSuccessStatusCode)
                {
                    return (false, content, message ?? $"{(int)response.StatusCode} {response.ReasonPhrase}");
                }
                return (true, content, message);
            }
            catch (HttpRequestException ex)
            {
                return (false, null, ex.Message);
            }
        }

        /// <summary>
        /// An empty body gives the default value; a body that is not valid JSON throws
        /// JsonException to the caller.
        /// </summary>
        private static T Read<T>(string content)
        {
            return string.IsNullOrWhiteSpace(content) ? default : JsonSerializer.Deserialize<T>(content, jsonOptions);
        }

        private static string ReadMessage(string content)
        {
            try
            {
                using var document = JsonDocument.Parse(content);
                if (document.RootElement.ValueKind != JsonValueKind.Object) return null;
                foreach (var property in document.RootElement.EnumerateObject())
                {
                    if (string.Equals(property.Name, "Message", StringComparison.OrdinalIgnoreCase) && property.Value.ValueKind == JsonValueKind.String)
                        return property.Value.GetString();
                }
            }
            catch (JsonException)
            {
            }
            return null;
        }
    }
}
