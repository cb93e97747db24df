/*
 * Pass-throughs to three Kingshop proxy calls keyed by user number: fetching a user key, and login
 * and logout with a PC ID.
 */
using Torvoza.Kingshop.Agent.RegentKingshop;
using Torvoza.Core;

namespace Torvoza.Kingshop.Agent
{
    public class KS2_TaoBaoSafe
    {
        public static string GetUserKey(string userNo)
        {
            return Service.GetKingshopService().KS2_TaoBaoSafeGetUserKey(userNo);
        }

        public static void Login(string userNo, string pcID)
        {
            Service.GetKingshopService().KS2_TaoBaoSafeLogin(userNo, pcID);
        }

        public static void Logout(string userNo, string pcID)
        {
            Service.GetKingshopService().KS2_TaoBaoSafeLogout(userNo, pcID);
        }
    }
}
