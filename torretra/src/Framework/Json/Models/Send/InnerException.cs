/*
 * Inner exception with every field of Send.Exception, so inner exceptions can nest further.
 */
using System;
using Newtonsoft.Json;

namespace torretra.Framework.Json.Models.Send
{
    public class InnerException : Exception
    {
    }
}
