/*
 * Holds the outcome of one call. The base class carries the status, message and raw text, and the
 * generic class adds the typed Result and Error.
 */
using System.Net;

namespace ValteTra.ApiClient
{
    public class RestResponse
    {
        #region Properties

        public bool IsSuccess { get; set; }
        public string Message { get; set; }
        public string Response { get; set; }
        public HttpStatusCode StatusCode { get; set; }

        #endregion
    }

    public class RestResponse<T, TError> : RestResponse
    {
        #region Properties

        public T Result { get; set; }
        /// <summary>
        /// For a non-nullable value type T, Result != null is always true, so this equals
        /// IsSuccess.
        /// </summary>
        public bool IsSuccessfulWithResult => IsSuccess && Result != null;

        public TError Error { get; set; }
        public bool HasError => Error != null;
        #endregion
    }
}
