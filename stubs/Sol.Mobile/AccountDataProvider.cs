// Stand-in for Sol.Mobile's account store: keeps the logged-in account on the device as a JSON file in the app's data folder.
using System.Text.Json;
using Sol.Mobile.Models;

namespace Sol.Mobile.Services;

public interface IAccountDataProvider
{
    Task<Account> GetStoredAccount();

    Task SetStoredAccount(Account account);
}

public class AccountDataProvider : IAccountDataProvider
{
    private static string FilePath => Path.Combine(FileSystem.Current.AppDataDirectory, "account.json");

    /// <summary>Null when no account has been stored yet.</summary>
    public async Task<Account> GetStoredAccount()
    {
        if (!File.Exists(FilePath))
        {
            return null;
        }

        await using var stream = File.OpenRead(FilePath);
        return await JsonSerializer.DeserializeAsync<Account>(stream);
    }

    public async Task SetStoredAccount(Account account)
    {
        Directory.CreateDirectory(FileSystem.Current.AppDataDirectory);
        await using var stream = File.Create(FilePath);
        await JsonSerializer.SerializeAsync(stream, account);
    }
}
