/*
 * Reads and writes rows of the Dd_Attention table as ObdeNex.Dd.Model.Dd_Attention objects through
 * the static DbHelperSQL helper. Each method builds its own SQL text in a StringBuilder and hands
 * it to a helper call that returns a scalar, a row count or a DataSet. Key-based calls bind values
 * through typed SqlParameter arrays, while the list reads splice caller text straight into the
 * statement. The class holds no fields, so its methods can be called in any order on any instance.
 * Add returns the new identity key, which Exists, GetModel, Update and Delete then take as their
 * argument.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DotNet.FrameWork.Data;
using ObdeNex.Dd.Model;

namespace ObdeNex.Dd.DAL
{
	/// <summary>
	/// 数据访问类:Dd_Attention
	/// </summary>
	public class Dd_Attention
	{
		/// <summary>
		/// Empty because the class keeps no state; every method works only from its arguments and
		/// the helper.
		/// </summary>
		public Dd_Attention()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// The column name comes first and the table name second; the returned value comes entirely
		// from the helper.
		return DotNet.FrameWork.Data.DbHelperSQL.GetMaxID("Attention_ID", "Dd_Attention"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Attention_ID)
		{
			StringBuilder strSql=new StringBuilder();
			// count(1) counts the rows that carry this key, and GetExists turns that scalar into
			// the returned bool.
			strSql.Append("select count(1) from Dd_Attention");
			strSql.Append(" where Attention_ID=@Attention_ID");
			// Int with size 4 matches the 32-bit int key passed in.
			SqlParameter[] parameters = {
					new SqlParameter("@Attention_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Attention_ID;

			return DotNet.FrameWork.Data.DbHelperSQL.GetExists(strSql.ToString(),parameters);
		}
		
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Attention model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Dd_Attention(");
			// Attention_ID is left out of the column list because the database assigns it, and it
			// is read back by the trailing select.
			strSql.Append("Attention_UerID,Attented_By_user,Attention_BlackList,Attention_Guid,Attention_Datetime,Attention_UpDatetime,Attention_Verify,Attention_Lock,Attention_State,Attention_Delete,Attention_Count,Attention_Order,Attention_Remark)");
			strSql.Append(" values (");
			strSql.Append("@Attention_UerID,@Attented_By_user,@Attention_BlackList,@Attention_Guid,@Attention_Datetime,@Attention_UpDatetime,@Attention_Verify,@Attention_Lock,@Attention_State,@Attention_Delete,@Attention_Count,@Attention_Order,@Attention_Remark)");
			// @@IDENTITY gives the last identity value made on this connection in any scope, so
			// the batch's second statement yields the new key as a single scalar.
			strSql.Append(";select @@IDENTITY");
			// Parameter order must match the indices used in the assignments below; adding a
			// column means shifting every later index.
			SqlParameter[] parameters = {
					new SqlParameter("@Attention_UerID", SqlDbType.Int,4),
					new SqlParameter("@Attented_By_user", SqlDbType.Int,4),
					new SqlParameter("@Attention_BlackList", SqlDbType.Int,4),
					new SqlParameter("@Attention_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Attention_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Attention_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Attention_Verify", SqlDbType.Int,4),
					new SqlParameter("@Attention_Lock", SqlDbType.Int,4),
					new SqlParameter("@Attention_State", SqlDbType.Int,4),
					new SqlParameter("@Attention_Delete", SqlDbType.Int,4),
					new SqlParameter("@Attention_Count", SqlDbType.Int,4),
					new SqlParameter("@Attention_Order", SqlDbType.Int,4),
					new SqlParameter("@Attention_Remark", SqlDbType.NText)};
			parameters[0].Value = model.Attention_UerID;
			parameters[1].Value = model.Attented_By_user;
			parameters[2].Value = model.Attention_BlackList;
			parameters[3].Value = model.Attention_Guid;
			parameters[4].Value = model.Attention_Datetime;
			parameters[5].Value = model.Attention_UpDatetime;
			parameters[6].Value = model.Attention_Verify;
			parameters[7].Value = model.Attention_Lock;
			parameters[8].Value = model.Attention_State;
			parameters[9].Value = model.Attention_Delete;
			parameters[10].Value = model.Attention_Count;
			parameters[11].Value = model.Attention_Order;
			parameters[12].Value = model.Attention_Remark;

			object obj = DotNet.FrameWork.Data.DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null scalar means no key came back, and it is reported as 0.
			if (obj == null)
			{
				return 0;
			}
			else
			{
				// @@IDENTITY is a numeric value, so Convert.ToInt32 narrows it; for example, a
				// returned 42 becomes the int 42.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Attention model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column except the key is overwritten. A caller should therefore start from a
			// fully loaded model, such as one from GetModel, or the fields it left at their
			// defaults are written too.
			strSql.Append("update Dd_Attention set ");
			strSql.Append("Attention_UerID=@Attention_UerID,");
			strSql.Append("Attented_By_user=@Attented_By_user,");
			strSql.Append("Attention_BlackList=@Attention_BlackList,");
			strSql.Append("Attention_Guid=@Attention_Guid,");
			strSql.Append("Attention_Datetime=@Attention_Datetime,");
			strSql.Append("Attention_UpDatetime=@Attention_UpDatetime,");
			strSql.Append("Attention_Verify=@Attention_Verify,");
			strSql.Append("Attention_Lock=@Attention_Lock,");
			strSql.Append("Attention_State=@Attention_State,");
			strSql.Append("Attention_Delete=@Attention_Delete,");
			strSql.Append("Attention_Count=@Attention_Count,");
			strSql.Append("Attention_Order=@Attention_Order,");
			strSql.Append("Attention_Remark=@Attention_Remark");
			// If no row has this key, nothing changes, rows is 0, and the method returns false
			// rather than throwing.
			strSql.Append(" where Attention_ID=@Attention_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Attention_UerID", SqlDbType.Int,4),
					new SqlParameter("@Attented_By_user", SqlDbType.Int,4),
					new SqlParameter("@Attention_BlackList", SqlDbType.Int,4),
					new SqlParameter("@Attention_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Attention_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Attention_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Attention_Verify", SqlDbType.Int,4),
					new SqlParameter("@Attention_Lock", SqlDbType.Int,4),
					new SqlParameter("@Attention_State", SqlDbType.Int,4),
					new SqlParameter("@Attention_Delete", SqlDbType.Int,4),
					new SqlParameter("@Attention_Count", SqlDbType.Int,4),
					new SqlParameter("@Attention_Order", SqlDbType.Int,4),
					new SqlParameter("@Attention_Remark", SqlDbType.NText),
					new SqlParameter("@Attention_ID", SqlDbType.Int,4)};
			parameters[0].Value = model.Attention_UerID;
			parameters[1].Value = model.Attented_By_user;
			parameters[2].Value = model.Attention_BlackList;
			parameters[3].Value = model.Attention_Guid;
			parameters[4].Value = model.Attention_Datetime;
			parameters[5].Value = model.Attention_UpDatetime;
			parameters[6].Value = model.Attention_Verify;
			parameters[7].Value = model.Attention_Lock;
			parameters[8].Value = model.Attention_State;
			parameters[9].Value = model.Attention_Delete;
			parameters[10].Value = model.Attention_Count;
			parameters[11].Value = model.Attention_Order;
			parameters[12].Value = model.Attention_Remark;
			parameters[13].Value = model.Attention_ID;

			int rows=DotNet.FrameWork.Data.DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Attention_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// As with Update, the method returns true only when at least one row is removed, so an
			// unknown key gives false.
			strSql.Append("delete from Dd_Attention ");
			strSql.Append(" where Attention_ID=@Attention_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Attention_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Attention_ID;

			int rows=DotNet.FrameWork.Data.DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string Attention_IDlist )
		{
			StringBuilder idList=new StringBuilder();
			// A null list becomes an empty string, which splits into one empty token. That token
			// fails to parse, so the call returns false before touching the database.
			foreach(string id in (Attention_IDlist ?? "").Split(','))
			{
				int value;
				// Each token must parse as an int, so a bad or empty token, such as the middle one
				// in "3,,9" or the last one after a trailing comma, aborts the whole delete.
				if(!int.TryParse(id.Trim(), out value))
				{
					return false;
				}
				if(idList.Length>0)
				{
					idList.Append(",");
				}
				// The list is rebuilt from parsed ints, so only digits, minus signs and commas
				// reach the IN clause; for example, "3, 7,9" becomes "3,7,9".
				idList.Append(value);
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Attention ");
			strSql.Append(" where Attention_ID in ("+idList.ToString() + ")  ");
			// No parameters are passed, because the ids are already written into the statement
			// text.
			int rows=DotNet.FrameWork.Data.DbHelperSQL.ExecuteSqlInt(strSql.ToString());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Attention GetModel(int Attention_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 keeps at most one row, even though the rows are matched only by key.
			strSql.Append("select  top 1 Attention_ID,Attention_UerID,Attented_By_user,Attention_BlackList,Attention_Guid,Attention_Datetime,Attention_UpDatetime,Attention_Verify,Attention_Lock,Attention_State,Attention_Delete,Attention_Count,Attention_Order,Attention_Remark from Dd_Attention ");
			strSql.Append(" where Attention_ID=@Attention_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Attention_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Attention_ID;

			ObdeNex.Dd.Model.Dd_Attention model=new ObdeNex.Dd.Model.Dd_Attention();
			DataSet ds=DotNet.FrameWork.Data.DbHelperSQL.GetDataSet(strSql.ToString(),parameters);
			// An empty result gives null, not a blank model, so callers must check for null.
			if(ds.Tables[0].Rows.Count>0)
			{
				
				// A database null reads back as DBNull, whose ToString is empty, so that property
				// keeps the model's default value.
				if(ds.Tables[0].Rows[0]["Attention_ID"].ToString()!="")
				{
					model.Attention_ID=int.Parse(ds.Tables[0].Rows[0]["Attention_ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Attention_UerID"].ToString()!="")
				{
					model.Attention_UerID=int.Parse(ds.Tables[0].Rows[0]["Attention_UerID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Attented_By_user"].ToString()!="")
				{
					model.Attented_By_user=int.Parse(ds.Tables[0].Rows[0]["Attented_By_user"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Attention_BlackList"].ToString()!="")
				{
					model.Attention_BlackList=int.Parse(ds.Tables[0].Rows[0]["Attention_BlackList"].ToString());
				}
				// The row indexer yields DBNull rather than null for a missing value, so this test
				// always passes and a null Guid is stored as an empty string.
				if(ds.Tables[0].Rows[0]["Attention_Guid"]!=null)
				{
					model.Attention_Guid=ds.Tables[0].Rows[0]["Attention_Guid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Attention_Datetime"].ToString()!="")
				{
					// The date makes a round trip through text, so DateTime.Parse reads it back
					// under the same current culture that produced the string.
					model.Attention_Datetime=DateTime.Parse(ds.Tables[0].Rows[0]["Attention_Datetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Attention_UpDatetime"].ToString()!="")
				{
					model.Attention_UpDatetime=DateTime.Parse(ds.Tables[0].Rows[0]["Attention_UpDatetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Attention_Verify"].ToString()!="")
				{
					model.Attention_Verify=int.Parse(ds.Tables[0].Rows[0]["Attention_Verify"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Attention_Lock"].ToString()!="")
				{
					model.Attention_Lock=int.Parse(ds.Tables[0].Rows[0]["Attention_Lock"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Attention_State"].ToString()!="")
				{
					model.Attention_State=int.Parse(ds.Tables[0].Rows[0]["Attention_State"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Attention_Delete"].ToString()!="")
				{
					model.Attention_Delete=int.Parse(ds.Tables[0].Rows[0]["Attention_Delete"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Attention_Count"].ToString()!="")
				{
					model.Attention_Count=int.Parse(ds.Tables[0].Rows[0]["Attention_Count"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Attention_Order"].ToString()!="")
				{
					model.Attention_Order=int.Parse(ds.Tables[0].Rows[0]["Attention_Order"].ToString());
				}
				// As with the Guid, a null remark arrives as DBNull and ends up as an empty
				// string.
				if(ds.Tables[0].Rows[0]["Attention_Remark"]!=null)
				{
					model.Attention_Remark=ds.Tables[0].Rows[0]["Attention_Remark"].ToString();
				}
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Attention_ID,Attention_UerID,Attented_By_user,Attention_BlackList,Attention_Guid,Attention_Datetime,Attention_UpDatetime,Attention_Verify,Attention_Lock,Attention_State,Attention_Delete,Attention_Count,Attention_Order,Attention_Remark ");
			strSql.Append(" FROM Dd_Attention ");
			// strWhere must not be null because Trim is called on it. A non-blank value is
			// appended verbatim as SQL after "where", and an empty one selects every row.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DotNet.FrameWork.Data.DbHelperSQL.GetDataSet(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less omits the clause and returns all matching rows; for example,
			// Top 10 gives "select  top 10".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Attention_ID,Attention_UerID,Attented_By_user,Attention_BlackList,Attention_Guid,Attention_Datetime,Attention_UpDatetime,Attention_Verify,Attention_Lock,Attention_State,Attention_Delete,Attention_Count,Attention_Order,Attention_Remark ");
			strSql.Append(" FROM Dd_Attention ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by is always appended, so filedOrder must hold a column list; an empty one
			// leaves a bare "order by" that the server rejects.
			strSql.Append(" order by " + filedOrder);
			return DotNet.FrameWork.Data.DbHelperSQL.GetDataSet(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
