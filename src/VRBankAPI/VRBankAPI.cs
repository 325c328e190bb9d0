/*
 * Fetches account and transaction JSON over HTTP from the base address in VRBANK_URL and
 * deserializes it into the records below. Login sets credentials on the one shared WebClient, so
 * call it before the fetch methods; GetTransactionLog takes an account record from the GetAccounts
 * result.
 */
using System.Collections.Generic;
using System.Net;
using System.Text.Json;

namespace VRBankAPI {
    public class VRBankAPI {
        /// <summary>
        /// Relative paths such as "accounts" resolve against this base address.
        /// </summary>
        private WebClient client = new WebClient { BaseAddress = System.Environment.GetEnvironmentVariable("VRBANK_URL") };

        public VRBankAPI(bool debug) { }

        public void Login(string user, string password) {
            client.Credentials = new NetworkCredential(user, password);
        }

        public object GetAccounts() {
            return JsonSerializer.Deserialize<AccountList.Response.RootObject>(client.DownloadString("accounts"));
        }

        public object GetTransactionLog(AccountList.Response.Vertragsgegenstaende account) {
            // The account id is appended as is, so id 42 requests "transactions/42".
            return JsonSerializer.Deserialize<TransactionList.Response.RootObject>(client.DownloadString("transactions/" + account.id));
        }
    }
}

namespace VRBankAPI.AccountList.Response {
    public record RootObject(List<PersonenListe> personenListe);
    public record PersonenListe(List<Vertragsgegenstaende> vertragsgegenstaende);
    public record Vertragsgegenstaende(string id, decimal kapitalsaldo);
}

namespace VRBankAPI.TransactionList.Response {
    public record RootObject(List<Umsaetze> umsaetze);
    public record Umsaetze(string buchungstag, decimal betrag, string verwendungszweck);
}
