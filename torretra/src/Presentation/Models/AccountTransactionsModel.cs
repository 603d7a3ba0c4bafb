/*
 * Carries every account transaction for display; the list starts empty rather than null.
 */
using System.Collections.Generic;
using torretra.Framework.Json.Models;

namespace torretra.Presentation.Models
{
    public class AccountTransactionsModel
    {
        public List<AccountTransactions> AllTransactions { get; set; } = new();
    }
}
