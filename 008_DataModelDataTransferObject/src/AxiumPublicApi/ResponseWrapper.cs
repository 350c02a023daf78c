/*
 * Wraps a typed payload with a status code, warnings, errors and meta.
 * AxiumApiResponse.FromResponseWrapper copies everything except data, the payload.
 */
using System.Collections.Generic;

namespace DataModel.DataTransferObject.AxiumPublicApi
{
    public class ResponseWrapper<T>
    {
        public ResponseWrapper()
        {
            warnings = new List<Error>();
            errors = new List<Error>();
            meta = new Meta();
        }

        public int statusCode { get; set; }
        public T data { get; set; }
        
        public List<Error> warnings { get; set; }
        public List<Error> errors { get; set; }
        public Meta meta { get; set; }
    }

}
