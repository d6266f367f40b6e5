/*
 * Maps rows of the Dd_Reply table to and from the Dd_Reply model through the DbHelperSQL helper.
 * There is one method per basic operation: existence check, insert, full-row update, single and
 * batch delete, single-row load, and list queries. The single-row methods bind the key and every
 * column through typed SqlParameter arrays, and each array's positions must line up with the Value
 * assignments that follow it. Add returns the new key, which GetModel, Update, Delete and Exists
 * then use to reach that row. The class holds no state, so each call builds its own SQL text and
 * parameters.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DotNet.FrameWork.Data;//Please add references

namespace ObdeNex.Dd.DAL
{
	/// <summary>
	/// 数据访问类:Dd_Reply（评论管理）
	/// </summary>
	public class Dd_Reply
	{
		public Dd_Reply()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Passes the key column and table names to the helper, which works out the value; nothing
		// here reserves that number for a later insert.
		return DbHelperSQL.GetMaxID("Reply_ID", "Dd_Reply"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Reply_ID)
		{
			// count(1) over the key filter gives 0 or 1 for a unique key; the helper turns that
			// count into the returned bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Dd_Reply");
			strSql.Append(" where Reply_ID=@Reply_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Reply_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Reply_ID;

			return DbHelperSQL.GetExists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Reply model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Dd_Reply(");
			strSql.Append("Reply_UserID,Reply_Content,Reply_ArticleID,Reply_Type,Reply_Guid,Reply_Datetime,Reply_UpDatetime,Reply_Verify,Reply_Lock,Reply_State,Reply_Delete,Reply_Count,Reply_Order,Reply_Remark)");
			strSql.Append(" values (");
			strSql.Append("@Reply_UserID,@Reply_Content,@Reply_ArticleID,@Reply_Type,@Reply_Guid,@Reply_Datetime,@Reply_UpDatetime,@Reply_Verify,@Reply_Lock,@Reply_State,@Reply_Delete,@Reply_Count,@Reply_Order,@Reply_Remark)");
			// Running the identity select in the same batch as the insert lets GetSingle return
			// the new Reply_ID in one round trip; Reply_ID is left out of the column list so the
			// database assigns it.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@Reply_UserID", SqlDbType.Int,4),
					new SqlParameter("@Reply_Content", SqlDbType.NVarChar,200),
					new SqlParameter("@Reply_ArticleID", SqlDbType.Char,12),
					new SqlParameter("@Reply_Type", SqlDbType.Int,4),
					new SqlParameter("@Reply_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Reply_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Reply_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Reply_Verify", SqlDbType.Int,4),
					new SqlParameter("@Reply_Lock", SqlDbType.Int,4),
					new SqlParameter("@Reply_State", SqlDbType.Int,4),
					new SqlParameter("@Reply_Delete", SqlDbType.Int,4),
					new SqlParameter("@Reply_Count", SqlDbType.Int,4),
					new SqlParameter("@Reply_Order", SqlDbType.Int,4),
					new SqlParameter("@Reply_Remark", SqlDbType.NText)};
			// Each index here must match the position of the parameter declared above; adding or
			// reordering a column means shifting both lists together.
			parameters[0].Value = model.Reply_UserID;
			parameters[1].Value = model.Reply_Content;
			parameters[2].Value = model.Reply_ArticleID;
			parameters[3].Value = model.Reply_Type;
			parameters[4].Value = model.Reply_Guid;
			parameters[5].Value = model.Reply_Datetime;
			parameters[6].Value = model.Reply_UpDatetime;
			parameters[7].Value = model.Reply_Verify;
			parameters[8].Value = model.Reply_Lock;
			parameters[9].Value = model.Reply_State;
			parameters[10].Value = model.Reply_Delete;
			parameters[11].Value = model.Reply_Count;
			parameters[12].Value = model.Reply_Order;
			parameters[13].Value = model.Reply_Remark;
            object obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
			// A null scalar yields 0, so callers can treat 0 as no key returned; otherwise the
			// identity value, which SQL Server returns as a numeric type, is converted to int.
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
		public bool Update(ObdeNex.Dd.Model.Dd_Reply model)
		{
			// Every column is overwritten, so the model should be fully filled, for example by
			// GetModel, or unset fields will replace stored values with their defaults.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Dd_Reply set ");
			strSql.Append("Reply_UserID=@Reply_UserID,");
			strSql.Append("Reply_Content=@Reply_Content,");
			strSql.Append("Reply_ArticleID=@Reply_ArticleID,");
			strSql.Append("Reply_Type=@Reply_Type,");
			strSql.Append("Reply_Guid=@Reply_Guid,");
			strSql.Append("Reply_Datetime=@Reply_Datetime,");
			strSql.Append("Reply_UpDatetime=@Reply_UpDatetime,");
			strSql.Append("Reply_Verify=@Reply_Verify,");
			strSql.Append("Reply_Lock=@Reply_Lock,");
			strSql.Append("Reply_State=@Reply_State,");
			strSql.Append("Reply_Delete=@Reply_Delete,");
			strSql.Append("Reply_Count=@Reply_Count,");
			strSql.Append("Reply_Order=@Reply_Order,");
			strSql.Append("Reply_Remark=@Reply_Remark");
			strSql.Append(" where Reply_ID=@Reply_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Reply_UserID", SqlDbType.Int,4),
					new SqlParameter("@Reply_Content", SqlDbType.NVarChar,200),
					new SqlParameter("@Reply_ArticleID", SqlDbType.Char,12),
					new SqlParameter("@Reply_Type", SqlDbType.Int,4),
					new SqlParameter("@Reply_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Reply_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Reply_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Reply_Verify", SqlDbType.Int,4),
					new SqlParameter("@Reply_Lock", SqlDbType.Int,4),
					new SqlParameter("@Reply_State", SqlDbType.Int,4),
					new SqlParameter("@Reply_Delete", SqlDbType.Int,4),
					new SqlParameter("@Reply_Count", SqlDbType.Int,4),
					new SqlParameter("@Reply_Order", SqlDbType.Int,4),
					new SqlParameter("@Reply_Remark", SqlDbType.NText),
					new SqlParameter("@Reply_ID", SqlDbType.Int,4)};
			parameters[0].Value = model.Reply_UserID;
			parameters[1].Value = model.Reply_Content;
			parameters[2].Value = model.Reply_ArticleID;
			parameters[3].Value = model.Reply_Type;
			parameters[4].Value = model.Reply_Guid;
			parameters[5].Value = model.Reply_Datetime;
			parameters[6].Value = model.Reply_UpDatetime;
			parameters[7].Value = model.Reply_Verify;
			parameters[8].Value = model.Reply_Lock;
			parameters[9].Value = model.Reply_State;
			parameters[10].Value = model.Reply_Delete;
			parameters[11].Value = model.Reply_Count;
			parameters[12].Value = model.Reply_Order;
			parameters[13].Value = model.Reply_Remark;
			// The key sits last, at index 14, and only feeds the where clause; changing it in the
			// model targets a different row rather than renaming one.
			parameters[14].Value = model.Reply_ID;

			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// Zero affected rows, meaning no row has that Reply_ID, becomes false instead of an
			// error.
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
		public bool Delete(int Reply_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Reply ");
			strSql.Append(" where Reply_ID=@Reply_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Reply_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Reply_ID;

			// True only when a row was removed; deleting an id that is already gone returns false.
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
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
		public bool DeleteList(string Reply_IDlist )
		{
			StringBuilder idList=new StringBuilder();
			// Null input becomes an empty string, whose Split yields one empty item that fails to
			// parse; null, empty input and a trailing comma therefore all return false before any
			// SQL runs.
			foreach(string item in (Reply_IDlist ?? "").Split(','))
			{
				int id;
				// Every item must parse as an int or the whole batch is refused. The SQL list is
				// rebuilt from the parsed numbers, so " 3, 7 ,12" becomes "3,7,12", and only
				// digits, signs and commas reach the statement.
				if(!int.TryParse(item.Trim(),out id))
				{
					return false;
				}
				if(idList.Length>0)
				{
					idList.Append(",");
				}
				idList.Append(id.ToString());
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Reply ");
			strSql.Append(" where Reply_ID in ("+idList.ToString() + ")  ");
			// Runs without parameters because the id list is already reduced to numbers; true
			// means at least one listed row was deleted, even if other listed ids did not exist.
			int rows=DbHelperSQL.ExecuteSqlInt(strSql.ToString());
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
		public ObdeNex.Dd.Model.Dd_Reply GetModel(int Reply_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 limits the read to a single row.
			strSql.Append("select  top 1 Reply_ID,Reply_UserID,Reply_Content,Reply_ArticleID,Reply_Type,Reply_Guid,Reply_Datetime,Reply_UpDatetime,Reply_Verify,Reply_Lock,Reply_State,Reply_Delete,Reply_Count,Reply_Order,Reply_Remark from Dd_Reply ");
			strSql.Append(" where Reply_ID=@Reply_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Reply_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Reply_ID;

			ObdeNex.Dd.Model.Dd_Reply model=new ObdeNex.Dd.Model.Dd_Reply();
			DataSet ds=DbHelperSQL.GetDataSet(strSql.ToString(),parameters);
			// A missing row returns null rather than an empty model, so callers must check for
			// null before use.
			if(ds.Tables[0].Rows.Count>0)
			{
				// For numeric and date columns, a database null becomes an empty string through
				// DBNull, so this check keeps the model's default instead of letting the parse
				// throw.
				if(ds.Tables[0].Rows[0]["Reply_ID"].ToString()!="")
				{
					model.Reply_ID=int.Parse(ds.Tables[0].Rows[0]["Reply_ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reply_UserID"].ToString()!="")
				{
					model.Reply_UserID=int.Parse(ds.Tables[0].Rows[0]["Reply_UserID"].ToString());
				}
				// The indexer returns DBNull.Value rather than null for a database null, so this
				// test passes for every row and a null text column is stored as an empty string.
				if(ds.Tables[0].Rows[0]["Reply_Content"]!=null)
				{
					model.Reply_Content=ds.Tables[0].Rows[0]["Reply_Content"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Reply_ArticleID"]!=null)
				{
					model.Reply_ArticleID=ds.Tables[0].Rows[0]["Reply_ArticleID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Reply_Type"].ToString()!="")
				{
					model.Reply_Type=int.Parse(ds.Tables[0].Rows[0]["Reply_Type"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reply_Guid"]!=null)
				{
					model.Reply_Guid=ds.Tables[0].Rows[0]["Reply_Guid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Reply_Datetime"].ToString()!="")
				{
					// The date is turned into text and parsed back, so both steps depend on the
					// same current culture to round-trip the value.
					model.Reply_Datetime=DateTime.Parse(ds.Tables[0].Rows[0]["Reply_Datetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reply_UpDatetime"].ToString()!="")
				{
					model.Reply_UpDatetime=DateTime.Parse(ds.Tables[0].Rows[0]["Reply_UpDatetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reply_Verify"].ToString()!="")
				{
					model.Reply_Verify=int.Parse(ds.Tables[0].Rows[0]["Reply_Verify"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reply_Lock"].ToString()!="")
				{
					model.Reply_Lock=int.Parse(ds.Tables[0].Rows[0]["Reply_Lock"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reply_State"].ToString()!="")
				{
					model.Reply_State=int.Parse(ds.Tables[0].Rows[0]["Reply_State"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reply_Delete"].ToString()!="")
				{
					model.Reply_Delete=int.Parse(ds.Tables[0].Rows[0]["Reply_Delete"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reply_Count"].ToString()!="")
				{
					model.Reply_Count=int.Parse(ds.Tables[0].Rows[0]["Reply_Count"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reply_Order"].ToString()!="")
				{
					model.Reply_Order=int.Parse(ds.Tables[0].Rows[0]["Reply_Order"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reply_Remark"]!=null)
				{
					model.Reply_Remark=ds.Tables[0].Rows[0]["Reply_Remark"].ToString();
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
			strSql.Append("select Reply_ID,Reply_UserID,Reply_Content,Reply_ArticleID,Reply_Type,Reply_Guid,Reply_Datetime,Reply_UpDatetime,Reply_Verify,Reply_Lock,Reply_State,Reply_Delete,Reply_Count,Reply_Order,Reply_Remark ");
			strSql.Append(" FROM Dd_Reply ");
			// strWhere must not be null, since Trim is called on it. Blank text means no where
			// clause, so every row is returned; any other text is appended verbatim as the
			// condition.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.GetDataSet(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less omits the top clause, so all matching rows come back.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Reply_ID,Reply_UserID,Reply_Content,Reply_ArticleID,Reply_Type,Reply_Guid,Reply_Datetime,Reply_UpDatetime,Reply_Verify,Reply_Lock,Reply_State,Reply_Delete,Reply_Count,Reply_Order,Reply_Remark ");
			strSql.Append(" FROM Dd_Reply ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended, so it must be a non-empty order expression; for
			// example Top=10, strWhere="Reply_Type=1" and filedOrder="Reply_Datetime desc" give
			// select top 10 … FROM Dd_Reply where Reply_Type=1 order by Reply_Datetime desc.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.GetDataSet(strSql.ToString());
		}


		#endregion  BasicMethod
	}
}
