/*
 * Holds the status part of an API response without any data: a status code, a success flag,
 * warnings, errors and paging meta.
 */
using DataModel.DataTransferObject.Common;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.AxiumPublicApi
{
    [DataContract]
    public class AxiumApiResponse : BaseDto
    {
        public AxiumApiResponse()
        {
            warnings = new List<Error>();
            errors = new List<Error>();
            meta = new Meta();
        }

        /// <summary>
        /// Copies the status, warnings, errors and meta from a wrapper and drops its data. A null
        /// wrapper yields status 0, success false and the constructor's empty lists and new Meta.
        /// </summary>
        public static AxiumApiResponse FromResponseWrapper<T>(ResponseWrapper<T> responseWrapper)
        {
            var response = new AxiumApiResponse();
            if (responseWrapper != null)
            {
                response.statusCode = responseWrapper.statusCode;
                // Success covers 200 through 299: 204 gives true, while 199 and 300 give false.
                response.success = responseWrapper.statusCode >= 200 && responseWrapper.statusCode < 300;
                // The lists and meta are assigned by reference, so the response and the wrapper
                // share the same objects.
                response.warnings = responseWrapper.warnings;
                response.errors = responseWrapper.errors;
                response.meta = responseWrapper.meta;
            }

            return response;
        }

        [DataMember]
        public int statusCode { get; set; }
        [DataMember]
        public bool success { get; set; }
        [DataMember]
        public List<Error> warnings { get; set; }
        [DataMember]
        public List<Error> errors { get; set; }
        [DataMember]
        public Meta meta { get; set; }
    }
}
