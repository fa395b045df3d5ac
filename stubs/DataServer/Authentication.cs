// Stand-in for the remote data service's server: the check of each call's user name and password.
using MELVIFEN.Data;
using System.Collections.Concurrent;
using Grpc.Core;
using Grpc.Core.Interceptors;

namespace MELVIFEN.DataServer;

/// <summary>
/// Lets a call through when its user name and password (metadata "user" and "password") are those
/// of a MELVIFENUser of the store that is not inactive; Unauthenticated otherwise. Keeps the time
/// of each connected user's last call.
/// </summary>
public class Authentication(InMemoryDataService store) : Interceptor
{
    public ConcurrentDictionary<string, DateTime> LastCalls { get; } = new();

    public override Task<TResponse> UnaryServerHandler<TRequest, TResponse>(TRequest request, ServerCallContext context, UnaryServerMethod<TRequest, TResponse> continuation)
    {
        var name = context.RequestHeaders.GetValue("user");
        var password = context.RequestHeaders.GetValue("password") ?? string.Empty;
        var user = store.GetAllData<MELVIFENUser>().FirstOrDefault(u => u.UserId == name && (u.Password ?? string.Empty) == password && u.IsActive != false)
            ?? throw new RpcException(new Status(StatusCode.Unauthenticated, $"Unknown user {name} or wrong password"));

        context.UserState["user"] = user;
        LastCalls[user.UserId] = DateTime.UtcNow;
        return continuation(request, context);
    }
}
