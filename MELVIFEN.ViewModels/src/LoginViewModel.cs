using Grpc.Core;
using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The login dialog's model, shown when the data service refuses the OS user: the user name and
/// password typed in, checked against the data service.
/// </summary>
public sealed class LoginViewModel : ViewModelBase
{
    [Property(Title = "UserId")]
    public BindableObject<string> UserName { get; } = new(Environment.UserName);

    [Property(Title = nameof(Resources.Password))]
    public BindableObject<string> Password { get; } = new(string.Empty);

    /// <summary>
    /// Connects to the data service with the user name and password, and on success makes it the
    /// program's data service (Env.DataService) and its data provider. Returns null on success,
    /// else the error to show.
    /// </summary>
    public string? CheckPassword()
    {
        try
        {
            // The remote client reads the user as it connects, which the server refuses
            // (Unauthenticated) for a wrong user name or password.
            Env.DataService = new DataService(UserName.Value, Password.Value, eDataSource.WebAPI, false, true);
            DataProvider.Provider = Env.DataService;
            return null;
        }
        catch (RpcException e) when (e.StatusCode == StatusCode.Unauthenticated)
        {
            return Resources.InvalidPassword;
        }
        catch (Exception e)
        {
            MELVIFENTrace.Write(e);
            return e.Message;
        }
    }
}
