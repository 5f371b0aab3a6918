/*
 * Contract for fetching a customer's tickets and for removing tickets stored on the device.
 */
using Sol.Mobile.Module.Abo.Models;

namespace MobileAboRENLATOR.Services;

public interface IAboApiService
{
    void DeleteTicketsFromDevice();
    Task<List<AboTicket>> GetAbos(string abfrageNr,string nachname,DateTime? geburtsdatum);
}
