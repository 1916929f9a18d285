// Stand-in for OpenAI's chat completions server, which can't be reached from here. It serves
// POST .../chat/completions on the loopback address and port given at its start:
//   dotnet run --project stubs/ChatCompletions -- 127.0.0.1 5005
// A request without a bearer key gets 401 and an OpenAI-style error body. Otherwise the reply is computed from the
// request: the assistant's text repeats the last user message and names the model and the number of messages
// received; when the request names a function to call that it also offers, the reply is a call of that function
// whose arguments carry the last user message.
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

var address = args.Length > 0 ? args[0] : "127.0.0.1";
var port = args.Length > 1 ? int.Parse(args[1]) : 5005;
using var listener = ChatGPT.Stubs.ChatCompletionsServer.Start(address, port);
Console.WriteLine($"Chat completions stand-in on http://{address}:{port}/v1/chat/completions");
await Task.Delay(Timeout.Infinite);

namespace ChatGPT.Stubs
{
    public static class ChatCompletionsServer
    {
        public static HttpListener Start(string address, int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://{address}:{port}/");
            listener.Start();
            _ = Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = await listener.GetContextAsync();
                    }
                    catch (Exception) when (!listener.IsListening)
                    {
                        return;
                    }
                    _ = Task.Run(() => Handle(context));
                }
            });
            return listener;
        }

        private static async Task Handle(HttpListenerContext context)
        {
            var request = context.Request;
            JsonNode body;
            int status;
            if (request.HttpMethod != "POST" || !request.Url.AbsolutePath.EndsWith("/chat/completions"))
            {
                (status, body) = (404, Error("Unknown path " + request.Url.AbsolutePath, "not_found"));
            }
            else if (request.Headers["Authorization"] is not { } auth || !auth.StartsWith("Bearer ") || auth.Length <= 7)
            {
                (status, body) = (401, Error("You didn't provide an API key.", "invalid_api_key"));
            }
            else
            {
                using var reader = new StreamReader(request.InputStream, Encoding.UTF8);
                (status, body) = (200, Reply(JsonNode.Parse(await reader.ReadToEndAsync())));
            }
            var bytes = Encoding.UTF8.GetBytes(body.ToJsonString());
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
        }

        private static JsonNode Error(string message, string code)
        {
            return new JsonObject
            {
                ["error"] = new JsonObject { ["message"] = message, ["type"] = "invalid_request_error", ["param"] = null, ["code"] = code }
            };
        }

        private static JsonNode Reply(JsonNode request)
        {
            // The model name is echoed back unchecked, whereas OpenAI's server rejects a model it
            // does not know. A stream flag in the request is ignored here, so the reply is always
            // one JSON body, never server-sent events.
            var model = (string)request["model"];
            var messages = request["messages"]?.AsArray() ?? new JsonArray();
            var lastUser = messages.LastOrDefault(m => (string)m?["role"] == "user")?["content"];
            var text = lastUser is JsonArray parts
                ? string.Concat(parts.Select(p => (string)p?["text"]))
                : (string)lastUser ?? "";
            var called = (request["function_call"] as JsonObject)?["name"]?.GetValue<string>();
            var offered = request["functions"]?.AsArray().Any(f => (string)f?["name"] == called) == true;
            var message = new JsonObject { ["role"] = "assistant" };
            if (called is not null && offered)
            {
                message["content"] = null;
                message["function_call"] = new JsonObject
                {
                    ["name"] = called,
                    ["arguments"] = new JsonObject { ["message"] = text }.ToJsonString()
                };
            }
            else
            {
                message["content"] = $"You said: {text} (model {model}, {messages.Count} messages received)";
            }
            // Token usage is always zero here, unlike OpenAI's server, which reports the tokens
            // that the request and the reply used.
            return new JsonObject
            {
                ["id"] = "chatcmpl-" + Guid.NewGuid().ToString("N"),
                ["object"] = "chat.completion",
                ["created"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                ["model"] = model,
                ["choices"] = new JsonArray(new JsonObject
                {
                    ["index"] = 0,
                    ["message"] = message,
                    ["finish_reason"] = called is not null && offered ? "function_call" : "stop"
                }),
                ["usage"] = new JsonObject { ["prompt_tokens"] = 0, ["completion_tokens"] = 0, ["total_tokens"] = 0 }
            };
        }
    }
}
