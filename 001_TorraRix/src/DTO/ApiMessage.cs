/*
 * Wraps an API reply: a success flag, error text and code, a typed payload, and the server's local
 * time computed on each read.
 */
using System;
using Newtonsoft.Json;

namespace TorraRix.DTO
{
    public class ApiMessage<T>
    {
        public bool Success { get; set; }

        public DateTime ServerTime => DateTime.Now;

        public string Error { get; set; }

        public ErrorCodes ErrorCode { get; set; }

        public T Data { get; set; }

        /// <summary>
        /// Newtonsoft uses this parameterless constructor when deserializing, and Data starts as
        /// default(T).
        /// </summary>
        [JsonConstructor]
        public ApiMessage()
        {
            Data = default;
        }
        public ApiMessage(T arg)
        {
            Data = arg;
        }
    }
    
        
}
