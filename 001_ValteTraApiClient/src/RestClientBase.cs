/*
 * Sends HTTP requests to one base address and reads replies as XML. XmlSerializer turns success
 * bodies into T and failure bodies into TError, optionally under a default namespace. The
 * SendAsync overloads all lead to SendRequestAsync, which formats the path, sends it, copies the
 * status and deserializes from the response stream. It then calls HandleUnauthorized for a 401, or
 * HandleError for statuses at or above HandleErrorMinLevel and for exceptions. When Log is set,
 * timings and headers are collected and handed to Log once per call in the finally block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace ValteTra.ApiClient
{
    public class RestClientBase<TError> : IDisposable
    {
        /// <summary>
        /// Sent as the Accept header on every request.
        /// </summary>
        private const string DEFAULT_MEDIA_TYPE = "application/xml";

        #region Properties

        public HttpClient Client { get; set; }
        public Action HandleUnauthorized { get; set; }
        public Action<HttpStatusCode, TError> HandleError { get; set; }
        /// <summary>
        /// For example, at 400 a 404 or 500 calls HandleError and a 200 does not, and a 401 is
        /// handled separately before this check.
        /// </summary>
        public int HandleErrorMinLevel { get; set; } = 400;
        public Action<string> Log { get; set; }

        #endregion

        #region Construction

        public RestClientBase(string baseAddress, string deviceType = null, string appVersion = null, HttpMessageHandler httpMessageHandler= null)
        {
            Client = httpMessageHandler != null
                ? new HttpClient(httpMessageHandler)
                : new HttpClient();
            Client.Timeout = TimeSpan.FromMinutes(5);
            // This must be an absolute URI. Relative paths without a leading slash are appended
            // after the last slash of its path.
            Client.BaseAddress = new Uri(baseAddress);
            Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(DEFAULT_MEDIA_TYPE));

            // --------------- Optional properties after Construction
            if (!string.IsNullOrWhiteSpace(deviceType))
            {
                // Add validates the value, so a malformed header throws during construction.
                Client.DefaultRequestHeaders.Add("Device-Type", deviceType);
            }

            if (!string.IsNullOrWhiteSpace(appVersion))
            {
                Client.DefaultRequestHeaders.Add("App-Version", appVersion);
            }
        }

        #endregion

        #region Public Implementation

        public virtual Task<RestResponse<T, TError>> SendAsync<T>(CancellationToken cancellationToken, HttpMethod httpMethod, string requestUri, params object[] args)
        {
            return SendRequestAsync<T>(cancellationToken, null, httpMethod, requestUri, null, args);
        }
        /// <summary>
        /// A string binds to defaultNamespace better than to params object. A call with one string
        /// after requestUri therefore lands here and uses it as the namespace, not as a format
        /// argument.
        /// </summary>
        public virtual Task<RestResponse<T, TError>> SendAsync<T>(CancellationToken cancellationToken, HttpMethod httpMethod, string requestUri, string defaultNamespace, params object[] args)
        {
            return SendRequestAsync<T>(cancellationToken, null, httpMethod, requestUri, defaultNamespace, args);
        }

        public virtual Task<RestResponse<T, TError>> SendAsync<T>(CancellationToken cancellationToken, HttpContent content, HttpMethod httpMethod, string requestUri, params object[] args)
        {
            return SendRequestAsync<T>(cancellationToken, content, httpMethod, requestUri, null, args);
        }

        /// <summary>
        /// An empty or null defaultNamespace means the serializer uses the namespaces declared on
        /// T.
        /// </summary>
        internal async Task<RestResponse<T, TError>> SendRequestAsync<T>(CancellationToken cancellationToken, HttpContent content, HttpMethod httpMethod, string requestUri, string defaultNamespace, params object[] args)
        {
            // This runs outside the try, so bad braces throw to the caller. For example,
            // "items/{0}" with 7 gives "items/7".
            requestUri = string.Format(requestUri, args);

            Stopwatch processingStopWatch = null;
            StringBuilder diagnosticsOutput = null;
            if (Log != null)
            {
                processingStopWatch = new Stopwatch();
                processingStopWatch.Start();

                diagnosticsOutput = new StringBuilder();

                diagnosticsOutput.AppendLine($"[ API Client - {requestUri} - Start ]");
                diagnosticsOutput.AppendLine($"\tStart - {DateTime.UtcNow}");
            }

            RestResponse<T, TError> apiResponse = new RestResponse<T, TError>()
            {
                Result = default(T)
            };

            try
            {
                using (var requestMessage = new HttpRequestMessage())
                {
                    requestMessage.Method = httpMethod;
                    // The path resolves against BaseAddress, and a leading slash replaces its
                    // whole path.
                    requestMessage.RequestUri = new Uri(Client.BaseAddress, requestUri);
                    requestMessage.Content = content;

                    // A timeout here does not cancel the caller's token, so it ends in the catch
                    // below as a 500 response.
                    using (var responseMessage = await Client.SendAsync(requestMessage, cancellationToken).ConfigureAwait(false))
                    {
                        if (Log != null)
                        {
                            diagnosticsOutput.AppendLine($"\tResponse Received - {DateTime.UtcNow} - Processing Time {processingStopWatch.ElapsedMilliseconds}ms ({processingStopWatch.ElapsedTicks})");
                        }

                        apiResponse.Message = responseMessage.ReasonPhrase;
                        apiResponse.StatusCode = responseMessage.StatusCode;
                        // The status is copied before the body is touched, so it is kept even if
                        // deserialization throws.
                        apiResponse.IsSuccess = responseMessage.IsSuccessStatusCode;

                        // The body is read only by the serializers below and is never stored as
                        // text, so Response stays null unless an exception sets it.
                        using (var contentStream = await responseMessage.Content.ReadAsStreamAsync().ConfigureAwait(false))
                        {
                            XmlSerializer serializer;
                            // A non-empty namespace becomes the default XML namespace for reading
                            // T.
                            if (!string.IsNullOrEmpty(defaultNamespace))
                            {
                                serializer = new XmlSerializer(typeof(T), defaultNamespace);
                            }
                            else
                            {
                                serializer = new XmlSerializer(typeof(T));
                            }

                            if (Log != null)
                            {
                                diagnosticsOutput.AppendLine($"\tResponse Read - {DateTime.UtcNow} - Processing Time {processingStopWatch.ElapsedMilliseconds}ms ({processingStopWatch.ElapsedTicks})");
                            }

                            if (Log != null)
                            {
                                foreach (KeyValuePair<string, IEnumerable<string>> requestHeader in responseMessage.RequestMessage.Headers)
                                {
                                    // Authorization values are masked before they are logged.
                                    var headerValue = string.Equals(requestHeader.Key, "Authorization", StringComparison.OrdinalIgnoreCase) ? "***" : string.Join(",", requestHeader.Value);
                                    diagnosticsOutput.AppendLine($"\tRequest Header - {requestHeader.Key} : {headerValue}");
                                }

                                foreach (KeyValuePair<string, IEnumerable<string>> responseHeader in responseMessage.Headers)
                                {
                                    diagnosticsOutput.AppendLine($"\tResponse Header - {responseHeader.Key} : {string.Join(",", responseHeader.Value)}");
                                }

                                if (responseMessage.Content != null)
                                {
                                    foreach (KeyValuePair<string, IEnumerable<string>> responseHeader in responseMessage.Content.Headers)
                                    {
                                        diagnosticsOutput.AppendLine($"\tResponse Header - {responseHeader.Key} : {string.Join(",", responseHeader.Value)}");
                                    }
                                }

                                diagnosticsOutput.AppendLine($"\tResponse Received - {apiResponse.Response}");
                                diagnosticsOutput.AppendLine($"\tStart Deserialization - {DateTime.UtcNow} - Processing Time {processingStopWatch.ElapsedMilliseconds}ms ({processingStopWatch.ElapsedTicks})");
                            }

                            // Because Response is never filled from the body, every success takes
                            // this branch. Deserialization runs on the thread pool.
                            if (apiResponse.IsSuccess && string.IsNullOrEmpty(apiResponse.Response))
                            {
                                // An empty or malformed success body makes Deserialize throw
                                // InvalidOperationException, which the outer catch turns into a
                                // 500 response.
                                apiResponse.Result = await Task.Run(() => { return (T)serializer.Deserialize(contentStream); }).ConfigureAwait(false);
                            }
                            else if (apiResponse.IsSuccess)
                            {
                                apiResponse.Result = await Task.Run(() => { return (T)serializer.Deserialize(contentStream); }).ConfigureAwait(false);
                            }
                            else if (!apiResponse.IsSuccess)
                            {
                                // The error type is read without the default namespace.
                                var errorSerializer = new XmlSerializer(typeof(TError));
                                try
                                {
                                    // XmlSerializer reports bad input as
                                    // InvalidOperationException, so a non-matching error body
                                    // leaves Error at default.
                                    apiResponse.Error = await Task.Run(() => { return (TError)errorSerializer.Deserialize(contentStream); }).ConfigureAwait(false);
                                }
                                catch (InvalidOperationException)
                                {
                                    // An error body that is not this XML, such as an HTML page or none, leaves Error empty.
                                }
                            }

                            if (Log != null)
                            {
                                diagnosticsOutput.AppendLine($"\tEnd Deserialization - {DateTime.UtcNow} - Processing Time {processingStopWatch.ElapsedMilliseconds}ms ({processingStopWatch.ElapsedTicks})");
                            }
                        }
                    }

                    if (apiResponse.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        HandleUnauthorized?.Invoke();
                        // The return inside the try still runs the finally, so logging completes.
                        return apiResponse;
                    }

                    if ((int)apiResponse.StatusCode >= HandleErrorMinLevel)
                    {
                        HandleError?.Invoke(apiResponse.StatusCode, apiResponse.Error);
                        return apiResponse;
                    }
                }
            }
            catch (Exception ex) when (!cancellationToken.IsCancellationRequested)
            {
                apiResponse.IsSuccess = false;
                apiResponse.StatusCode = HttpStatusCode.InternalServerError;
                apiResponse.Message = ex.Message;
                apiResponse.Response = ex.StackTrace;
                HandleError?.Invoke(apiResponse.StatusCode, apiResponse.Error);
            }
            finally
            {
                if (Log != null)
                {
                    processingStopWatch.Stop();
                    diagnosticsOutput.AppendLine($"\tFinished - {DateTime.UtcNow} - Processing Time {processingStopWatch.ElapsedMilliseconds}ms ({processingStopWatch.ElapsedTicks})");
                    diagnosticsOutput.AppendLine($"[ API Client - {requestUri} - End ]");
                    diagnosticsOutput.AppendLine();

                    Log.Invoke(diagnosticsOutput.ToString());
                }
            }

            return apiResponse;
        }

        /// <summary>
        /// HttpClient(handler) owns the handler by default, so a handler passed in is disposed as
        /// well.
        /// </summary>
        public void Dispose()
        {
            // Dispose of managed objects.
            Client?.Dispose();
        }
        #endregion
    }
}
