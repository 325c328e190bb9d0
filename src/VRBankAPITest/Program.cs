/*
 * Logs in to the bank API, takes the first contract item of the first person in the account list,
 * and prints its balance and its transactions. The explicit casts throw at runtime if the API
 * returns any other response type.
 */
using System;
using System.Linq;
using VRBankAPI;

namespace VRBankAPITest {
    internal class Program {
        private static void Main(string[] args) {
            bool debug = true;

            VRBankAPI.VRBankAPI api;
            api = new VRBankAPI.VRBankAPI(debug);

            //API
            api.Login("demo_user", "<password>");

            VRBankAPI.AccountList.Response.RootObject list;
            list = (VRBankAPI.AccountList.Response.RootObject)api.GetAccounts();

            // First() throws InvalidOperationException if either list is empty.
            var hauptkonto = list.personenListe.First().vertragsgegenstaende.First();
            VRBankAPI.TransactionList.Response.RootObject transactionLog;
            transactionLog = (VRBankAPI.TransactionList.Response.RootObject)api.GetTransactionLog(hauptkonto);

            Console.WriteLine("Balance: " + hauptkonto.kapitalsaldo + " €");
            Console.WriteLine(Environment.NewLine + "Last transactions");

            // Console.WriteLine(object) prints each transaction through its ToString.
            System.Array.ForEach(transactionLog.umsaetze.ToArray(), delegate(VRBankAPI.TransactionList.Response.Umsaetze x) { Console.WriteLine(x); });
        }
    }
}
