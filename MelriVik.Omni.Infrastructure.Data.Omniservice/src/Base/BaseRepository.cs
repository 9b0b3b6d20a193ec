using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using MelriVik.Omni.Domain.DataModel.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Plugin.Settings;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Base
{
    /// <summary>
    /// Posts a request to an operation of the Omni web service as JSON and reads its JSON answer.
    /// The service's base URL is the setting OmniServerUrlKey; an operation is POSTed to "{base URL}/{operation}".
    /// </summary>
    public class BaseRepository
    {
        public const string OmniServerUrlKey = "OmniServerUrl";

        static readonly HttpClient client = new HttpClient();
        /// <summary>
        /// Enums travel by name; an object whose type derives from the member's declared type (a RetailItem on a sale line)
        /// carries its type name, limited to the domain model's types, so it comes back as that type.
        /// </summary>
        static readonly JsonSerializerSettings jsonSettings = new JsonSerializerSettings
        {
            Converters = { new StringEnumConverter() },
            NullValueHandling = NullValueHandling.Ignore,
            TypeNameHandling = TypeNameHandling.Auto,
            SerializationBinder = new ModelTypesBinder()
        };

        /// <summary>
        /// Only types from the assembly that defines DordaViaException may be named in incoming
        /// JSON. The assembly name must match exactly; anything else throws
        /// JsonSerializationException.
        /// </summary>
        class ModelTypesBinder : DefaultSerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (assemblyName != typeof(DordaViaException).Assembly.GetName().Name)
                    throw new JsonSerializationException("Type not allowed: " + typeName);
                return base.BindToType(assemblyName, typeName);
            }
        }

        public BaseRepository()
        {
        }

        protected T PostData<T>(object request, string operation)
        {
            return PostData<T>(request, operation, 0);
        }

        /// <param name="timeoutInSeconds">0: the client's default timeout</param>
        protected T PostData<T>(object request, string operation, int timeoutInSeconds)
        {
            // Trailing slashes are trimmed, so a base URL ending in '/' still gets exactly one '/'
            // before the operation.
            string baseUrl = CrossSettings.Current.GetValueOrDefault(OmniServerUrlKey, string.Empty).TrimEnd('/');
            var message = new HttpRequestMessage(HttpMethod.Post, baseUrl + "/" + operation)
            {
                Content = new StringContent(JsonConvert.SerializeObject(request, jsonSettings), Encoding.UTF8, "application/json")
            };
            string json;
            bool ok;
            // With no timeout the token never fires, and the HttpClient's own Timeout applies.
            // When the timer does fire, the call throws an OperationCanceledException.
            using (var cancel = new CancellationTokenSource())
            {
                if (timeoutInSeconds > 0)
                    cancel.CancelAfter(TimeSpan.FromSeconds(timeoutInSeconds));
                // The body is read in full before the status is checked, so a failure body can be
                // parsed below.
                using (var response = client.Send(message, cancel.Token))
                using (var reader = new StreamReader(response.Content.ReadAsStream()))
                {
                    json = reader.ReadToEnd();
                    ok = response.IsSuccessStatusCode;
                }
            }
            if (!ok)
            {
                // A failure body must be a JSON object. A StatusCode that is missing or not a
                // Statuses name leaves statusCode at its default value.
                var fault = JObject.Parse(json);
                Enum.TryParse((string)fault["StatusCode"], out Statuses statusCode);
                throw new DordaViaException(statusCode, (string)fault["Message"]);
            }
            return JsonConvert.DeserializeObject<T>(json, jsonSettings);
        }
    }
}
