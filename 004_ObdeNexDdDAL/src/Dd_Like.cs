/*
 * Maps the Dd_Like table to and from the Dd_Like model; besides the usual bookkeeping columns, its
 * rows hold a type ID, an article ID and a user ID. Every method assembles its statement in a
 * StringBuilder and passes it to a static DbHelperSQL method. Nothing is kept in the instance, so
 * one object can serve any sequence of calls. Lookups and writes by key use named parameters,
 * whereas GetList copies its filter and sort text into the SQL and DeleteList inserts only
 * integers it has parsed itself. Add returns the identity that the key-based methods take as
 * Like_ID.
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
	/// 数据访问类:Dd_Like
	/// </summary>
	public class Dd_Like
	{
		public Dd_Like()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Gives the next Like_ID as max+1, read through GetSingle. With Like_ID values 1, 2 and 4
		// it returns 5; with no rows it returns 1.
		return DotNet.FrameWork.Data.DbHelperSQL.GetMaxID("Like_ID", "Dd_Like"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Like_ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Dd_Like");
			strSql.Append(" where Like_ID=@Like_ID");
			// The helper compares the count with zero, so any number of matching rows gives true.
			SqlParameter[] parameters = {
					new SqlParameter("@Like_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Like_ID;

			return DotNet.FrameWork.Data.DbHelperSQL.GetExists(strSql.ToString(),parameters);
		}
		
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Like model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Dd_Like(");
			strSql.Append("Like_TypeID,Like_ArticleID,Like_UserID,Like_Guid,Like_Datetime,Like_UpDatetime,Like_Verify,Like_Lock,Like_State,Like_Delete,Like_Count,Like_Order,Like_Remark)");
			strSql.Append(" values (");
			strSql.Append("@Like_TypeID,@Like_ArticleID,@Like_UserID,@Like_Guid,@Like_Datetime,@Like_UpDatetime,@Like_Verify,@Like_Lock,@Like_State,@Like_Delete,@Like_Count,@Like_Order,@Like_Remark)");
			// Two statements go in one batch: the insert, then select @@IDENTITY, whose single
			// value is the scalar that GetSingle returns.
			strSql.Append(";select @@IDENTITY");
			// Only ParameterName and Value are carried into the MySqlCommand, so the SqlDbType and
			// length written here have no effect on binding. What matters is that each index below
			// refers to the parameter with the intended name.
			SqlParameter[] parameters = {
					new SqlParameter("@Like_TypeID", SqlDbType.Int,4),
					new SqlParameter("@Like_ArticleID", SqlDbType.Int,4),
					new SqlParameter("@Like_UserID", SqlDbType.Int,4),
					new SqlParameter("@Like_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Like_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Like_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Like_Verify", SqlDbType.Int,4),
					new SqlParameter("@Like_Lock", SqlDbType.Int,4),
					new SqlParameter("@Like_State", SqlDbType.Int,4),
					new SqlParameter("@Like_Delete", SqlDbType.Int,4),
					new SqlParameter("@Like_Count", SqlDbType.Int,4),
					new SqlParameter("@Like_Order", SqlDbType.Int,4),
					new SqlParameter("@Like_Remark", SqlDbType.NText)};
			// Null properties, such as an unset Like_Remark, are sent as DBNull by the helper.
			parameters[0].Value = model.Like_TypeID;
			parameters[1].Value = model.Like_ArticleID;
			parameters[2].Value = model.Like_UserID;
			parameters[3].Value = model.Like_Guid;
			parameters[4].Value = model.Like_Datetime;
			parameters[5].Value = model.Like_UpDatetime;
			parameters[6].Value = model.Like_Verify;
			parameters[7].Value = model.Like_Lock;
			parameters[8].Value = model.Like_State;
			parameters[9].Value = model.Like_Delete;
			parameters[10].Value = model.Like_Count;
			parameters[11].Value = model.Like_Order;
			parameters[12].Value = model.Like_Remark;

			object obj = DotNet.FrameWork.Data.DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A return of 0 means no identity came back. Otherwise Convert.ToInt32 converts the
			// numeric scalar to int.
			if (obj == null)
			{
				return 0;
			}
			else
			{
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Like model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Dd_Like set ");
			strSql.Append("Like_TypeID=@Like_TypeID,");
			strSql.Append("Like_ArticleID=@Like_ArticleID,");
			strSql.Append("Like_UserID=@Like_UserID,");
			strSql.Append("Like_Guid=@Like_Guid,");
			strSql.Append("Like_Datetime=@Like_Datetime,");
			strSql.Append("Like_UpDatetime=@Like_UpDatetime,");
			strSql.Append("Like_Verify=@Like_Verify,");
			strSql.Append("Like_Lock=@Like_Lock,");
			strSql.Append("Like_State=@Like_State,");
			strSql.Append("Like_Delete=@Like_Delete,");
			strSql.Append("Like_Count=@Like_Count,");
			strSql.Append("Like_Order=@Like_Order,");
			strSql.Append("Like_Remark=@Like_Remark");
			strSql.Append(" where Like_ID=@Like_ID");
			// The key parameter is at index 13, after the thirteen column values. All columns are
			// written, so properties left unset on the model replace the stored values.
			SqlParameter[] parameters = {
					new SqlParameter("@Like_TypeID", SqlDbType.Int,4),
					new SqlParameter("@Like_ArticleID", SqlDbType.Int,4),
					new SqlParameter("@Like_UserID", SqlDbType.Int,4),
					new SqlParameter("@Like_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Like_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Like_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Like_Verify", SqlDbType.Int,4),
					new SqlParameter("@Like_Lock", SqlDbType.Int,4),
					new SqlParameter("@Like_State", SqlDbType.Int,4),
					new SqlParameter("@Like_Delete", SqlDbType.Int,4),
					new SqlParameter("@Like_Count", SqlDbType.Int,4),
					new SqlParameter("@Like_Order", SqlDbType.Int,4),
					new SqlParameter("@Like_Remark", SqlDbType.NText),
					new SqlParameter("@Like_ID", SqlDbType.Int,4)};
			parameters[0].Value = model.Like_TypeID;
			parameters[1].Value = model.Like_ArticleID;
			parameters[2].Value = model.Like_UserID;
			parameters[3].Value = model.Like_Guid;
			parameters[4].Value = model.Like_Datetime;
			parameters[5].Value = model.Like_UpDatetime;
			parameters[6].Value = model.Like_Verify;
			parameters[7].Value = model.Like_Lock;
			parameters[8].Value = model.Like_State;
			parameters[9].Value = model.Like_Delete;
			parameters[10].Value = model.Like_Count;
			parameters[11].Value = model.Like_Order;
			parameters[12].Value = model.Like_Remark;
			parameters[13].Value = model.Like_ID;

			// Returns true when the driver reports at least one affected row; if no row matches
			// Like_ID, it returns false.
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
		public bool Delete(int Like_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Like ");
			strSql.Append(" where Like_ID=@Like_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Like_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Like_ID;

			// An unknown Like_ID affects zero rows and gives false, not an exception.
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
		public bool DeleteList(string Like_IDlist )
		{
			// "4, 9" is rebuilt as "4,9", while "4,x" fails at x and returns false with nothing
			// deleted. A null list becomes "", which splits into one empty entry that does not
			// parse, so an empty request also returns false.
			StringBuilder idList=new StringBuilder();
			foreach(string id in (Like_IDlist ?? "").Split(','))
			{
				int value;
				if(!int.TryParse(id.Trim(), out value))
				{
					return false;
				}
				if(idList.Length>0)
				{
					idList.Append(",");
				}
				idList.Append(value);
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Like ");
			strSql.Append(" where Like_ID in ("+idList.ToString() + ")  ");
			// A statement with no result columns makes ExecuteSqlInt report the affected rows. If
			// only one of several requested rows is deleted, the method still returns true.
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
		public ObdeNex.Dd.Model.Dd_Like GetModel(int Like_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// The two spaces after select still match the helper's top pattern, so this query runs
			// as "... where Like_ID=@Like_ID limit 1".
			strSql.Append("select  top 1 Like_ID,Like_TypeID,Like_ArticleID,Like_UserID,Like_Guid,Like_Datetime,Like_UpDatetime,Like_Verify,Like_Lock,Like_State,Like_Delete,Like_Count,Like_Order,Like_Remark from Dd_Like ");
			strSql.Append(" where Like_ID=@Like_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Like_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Like_ID;

			// The model is returned only if the query finds a row; no row yields null.
			ObdeNex.Dd.Model.Dd_Like model=new ObdeNex.Dd.Model.Dd_Like();
			DataSet ds=DotNet.FrameWork.Data.DbHelperSQL.GetDataSet(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				
				// Each non-string column is parsed from its text form, and only when that text is
				// non-empty, so a NULL leaves the model's default. Like_TypeID, Like_ArticleID and
				// Like_UserID follow the same rule as the ID.
				if(ds.Tables[0].Rows[0]["Like_ID"].ToString()!="")
				{
					model.Like_ID=int.Parse(ds.Tables[0].Rows[0]["Like_ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Like_TypeID"].ToString()!="")
				{
					model.Like_TypeID=int.Parse(ds.Tables[0].Rows[0]["Like_TypeID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Like_ArticleID"].ToString()!="")
				{
					model.Like_ArticleID=int.Parse(ds.Tables[0].Rows[0]["Like_ArticleID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Like_UserID"].ToString()!="")
				{
					model.Like_UserID=int.Parse(ds.Tables[0].Rows[0]["Like_UserID"].ToString());
				}
				// A NULL Like_Guid arrives as DBNull rather than null, so this branch runs and
				// stores the empty string from DBNull.ToString.
				if(ds.Tables[0].Rows[0]["Like_Guid"]!=null)
				{
					model.Like_Guid=ds.Tables[0].Rows[0]["Like_Guid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Like_Datetime"].ToString()!="")
				{
					model.Like_Datetime=DateTime.Parse(ds.Tables[0].Rows[0]["Like_Datetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Like_UpDatetime"].ToString()!="")
				{
					model.Like_UpDatetime=DateTime.Parse(ds.Tables[0].Rows[0]["Like_UpDatetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Like_Verify"].ToString()!="")
				{
					model.Like_Verify=int.Parse(ds.Tables[0].Rows[0]["Like_Verify"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Like_Lock"].ToString()!="")
				{
					model.Like_Lock=int.Parse(ds.Tables[0].Rows[0]["Like_Lock"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Like_State"].ToString()!="")
				{
					model.Like_State=int.Parse(ds.Tables[0].Rows[0]["Like_State"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Like_Delete"].ToString()!="")
				{
					model.Like_Delete=int.Parse(ds.Tables[0].Rows[0]["Like_Delete"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Like_Count"].ToString()!="")
				{
					model.Like_Count=int.Parse(ds.Tables[0].Rows[0]["Like_Count"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Like_Order"].ToString()!="")
				{
					model.Like_Order=int.Parse(ds.Tables[0].Rows[0]["Like_Order"].ToString());
				}
				// The remark is handled the same way: a NULL becomes an empty string.
				if(ds.Tables[0].Rows[0]["Like_Remark"]!=null)
				{
					model.Like_Remark=ds.Tables[0].Rows[0]["Like_Remark"].ToString();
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
			strSql.Append("select Like_ID,Like_TypeID,Like_ArticleID,Like_UserID,Like_Guid,Like_Datetime,Like_UpDatetime,Like_Verify,Like_Lock,Like_State,Like_Delete,Like_Count,Like_Order,Like_Remark ");
			strSql.Append(" FROM Dd_Like ");
			// Passing null throws on Trim. An empty or all-blank filter returns the whole table.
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
			// For Top 10 the text starts "select  top 10" and is sent as "... limit 10", placed
			// after the order by. A Top of 0 or less returns all rows.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Like_ID,Like_TypeID,Like_ArticleID,Like_UserID,Like_Guid,Like_Datetime,Like_UpDatetime,Like_Verify,Like_Lock,Like_State,Like_Delete,Like_Count,Like_Order,Like_Remark ");
			strSql.Append(" FROM Dd_Like ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is appended in every case, so it must hold a sortable column expression
			// such as "Like_ID desc".
			strSql.Append(" order by " + filedOrder);
			return DotNet.FrameWork.Data.DbHelperSQL.GetDataSet(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
