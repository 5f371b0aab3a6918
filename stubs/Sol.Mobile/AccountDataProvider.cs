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
    // Loads running side by side read and write the file; one at a time.
    private readonly SemaphoreSlim fileLock = new(1, 1);

    private readonly string filePath = Path.Combine(FileSystem.Current.AppDataDirectory, "account.json");

    /// <summary>Null when no account has been stored yet.</summary>
    public async Task<Account> GetStoredAccount()
    {
        await fileLock.WaitAsync();
        try
        {
            return File.Exists(filePath) ? JsonSerializer.Deserialize<Account>(await File.ReadAllTextAsync(filePath)) : null;
        }
        finally
        {
            fileLock.Release();
        }
    }

    public async Task SetStoredAccount(Account account)
    {
        await fileLock.WaitAsync();
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            await File.WriteAllTextAsync(filePath, JsonSerializer.Serialize(account));
        }
        finally
        {
            fileLock.Release();
        }
    }
}
