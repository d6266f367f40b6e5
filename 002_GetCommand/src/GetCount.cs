/*
 * Counts Dd_Attention rows whose Attention_UerID equals the first comma-separated number in the
 * given ID string. Any failure returns -1.
 */
using System;
using System.Linq;
using DotNet.FrameWork.Data;
using System.Web.UI.WebControls;

namespace GetCommand
{
    public class GetCount
    {
        public int BindCount(string ID)
        {
            int Count=0;
           
            string[] strShopID = null;
            if (ID!=null)
                strShopID = ID.ToString().Split(',');
            try
            {
                // Only the first element is used, so ID "12,34" counts for 12. A null or
                // non-numeric ID throws here and yields -1.
                long userId = Convert.ToInt64(strShopID[0]);
                string strCount = "select COUNT(*) from Dd_Attention where Attention_UerID=" + userId;

                Count = Convert.ToInt32(DbHelperSQL.GetSingle(strCount));
            }
            catch
            {
                Count= -1;
            }
            return Count;
        }

     }
}
