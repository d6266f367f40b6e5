/*
 * Data access for the Dd_Reprint table through the static DbHelperSQL helper: insert, update,
 * delete by ID or by list, existence checks, a maximum-ID lookup and reads into either a model
 * object or a DataSet. Each method builds its own SQL text, runs it in one helper call and turns
 * the helper's result into a bool, int, model or DataSet. Writes copy fields between
 * ObdeNex.Dd.Model.Dd_Reprint and positional SqlParameter arrays. Instances keep no state, so
 * methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using DotNet.FrameWork.Data;
using ObdeNex.Dd.Model;
using System.Data;
namespace ObdeNex.Dd.DAL
{
	/// <summary>
	/// 数据访问类:Dd_Reprint
	/// </summary>
	public class Dd_Reprint
	{
		public Dd_Reprint()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Passes the key column and table name to DbHelperSQL.GetMaxID and returns its result
		// unchanged.
		return DbHelperSQL.GetMaxID("Reprint_ID", "Dd_Reprint"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Reprint_ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Dd_Reprint");
			strSql.Append(" where Reprint_ID=@Reprint_ID");
			// Sends the ID as a typed Int parameter rather than spliced into the SQL text; the
			// count(1) result is read as a bool by DbHelperSQL.GetExists.
			SqlParameter[] parameters = {
					new SqlParameter("@Reprint_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Reprint_ID;

			return DbHelperSQL.GetExists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Reprint model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Dd_Reprint(");
			// Reprint_ID is left out of the column list because the database supplies it; the
			// other fifteen columns must stay in the same order as the parameters and values
			// below.
			strSql.Append("Reprint_ArticleID,Reprint_type,Reprint_UserID,Reprint_CopyFrom,Reprint_OriginID,Reprint_Guid,Reprint_Datetime,Reprint_UpDatetime,Reprint_Verify,Reprint_Lock,Reprint_State,Reprint_Delete,Reprint_Count,Reprint_Order,Reprint_Remark)");
			strSql.Append(" values (");
			strSql.Append("@Reprint_ArticleID,@Reprint_type,@Reprint_UserID,@Reprint_CopyFrom,@Reprint_OriginID,@Reprint_Guid,@Reprint_Datetime,@Reprint_UpDatetime,@Reprint_Verify,@Reprint_Lock,@Reprint_State,@Reprint_Delete,@Reprint_Count,@Reprint_Order,@Reprint_Remark)");
			// The appended select runs in the same batch, so the single scalar GetSingle returns
			// is the identity value of the row just inserted.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@Reprint_ArticleID", SqlDbType.Int,4),
					new SqlParameter("@Reprint_type", SqlDbType.Int,4),
					new SqlParameter("@Reprint_UserID", SqlDbType.Int,4),
					new SqlParameter("@Reprint_CopyFrom", SqlDbType.Int,4),
					new SqlParameter("@Reprint_OriginID", SqlDbType.Int,4),
					new SqlParameter("@Reprint_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Reprint_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Reprint_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Reprint_Verify", SqlDbType.Int,4),
					new SqlParameter("@Reprint_Lock", SqlDbType.Int,4),
					new SqlParameter("@Reprint_State", SqlDbType.Int,4),
					new SqlParameter("@Reprint_Delete", SqlDbType.Int,4),
					new SqlParameter("@Reprint_Count", SqlDbType.Int,4),
					new SqlParameter("@Reprint_Order", SqlDbType.Int,4),
					new SqlParameter("@Reprint_Remark", SqlDbType.NText)};
			// Values are assigned by array index, so index n must match the nth parameter declared
			// above; adding a column means changing the SQL, the declaration and these indexes
			// together.
			parameters[0].Value = model.Reprint_ArticleID;
			parameters[1].Value = model.Reprint_type;
			parameters[2].Value = model.Reprint_UserID;
			parameters[3].Value = model.Reprint_CopyFrom;
			parameters[4].Value = model.Reprint_OriginID;
			parameters[5].Value = model.Reprint_Guid;
			parameters[6].Value = model.Reprint_Datetime;
			parameters[7].Value = model.Reprint_UpDatetime;
			parameters[8].Value = model.Reprint_Verify;
			parameters[9].Value = model.Reprint_Lock;
			parameters[10].Value = model.Reprint_State;
			parameters[11].Value = model.Reprint_Delete;
			parameters[12].Value = model.Reprint_Count;
			parameters[13].Value = model.Reprint_Order;
			parameters[14].Value = model.Reprint_Remark;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null scalar is reported as 0; otherwise the identity, e.g. a decimal 42, is
			// converted to int 42.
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
		public bool Update(ObdeNex.Dd.Model.Dd_Reprint model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Dd_Reprint set ");
			strSql.Append("Reprint_ArticleID=@Reprint_ArticleID,");
			strSql.Append("Reprint_type=@Reprint_type,");
			strSql.Append("Reprint_UserID=@Reprint_UserID,");
			strSql.Append("Reprint_CopyFrom=@Reprint_CopyFrom,");
			strSql.Append("Reprint_OriginID=@Reprint_OriginID,");
			strSql.Append("Reprint_Guid=@Reprint_Guid,");
			strSql.Append("Reprint_Datetime=@Reprint_Datetime,");
			strSql.Append("Reprint_UpDatetime=@Reprint_UpDatetime,");
			strSql.Append("Reprint_Verify=@Reprint_Verify,");
			strSql.Append("Reprint_Lock=@Reprint_Lock,");
			strSql.Append("Reprint_State=@Reprint_State,");
			strSql.Append("Reprint_Delete=@Reprint_Delete,");
			strSql.Append("Reprint_Count=@Reprint_Count,");
			strSql.Append("Reprint_Order=@Reprint_Order,");
			strSql.Append("Reprint_Remark=@Reprint_Remark");
			// Every column except the key is overwritten from the model, so fields the caller did
			// not fill are written with the model's current values.
			strSql.Append(" where Reprint_ID=@Reprint_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Reprint_ArticleID", SqlDbType.Int,4),
					new SqlParameter("@Reprint_type", SqlDbType.Int,4),
					new SqlParameter("@Reprint_UserID", SqlDbType.Int,4),
					new SqlParameter("@Reprint_CopyFrom", SqlDbType.Int,4),
					new SqlParameter("@Reprint_OriginID", SqlDbType.Int,4),
					new SqlParameter("@Reprint_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Reprint_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Reprint_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Reprint_Verify", SqlDbType.Int,4),
					new SqlParameter("@Reprint_Lock", SqlDbType.Int,4),
					new SqlParameter("@Reprint_State", SqlDbType.Int,4),
					new SqlParameter("@Reprint_Delete", SqlDbType.Int,4),
					new SqlParameter("@Reprint_Count", SqlDbType.Int,4),
					new SqlParameter("@Reprint_Order", SqlDbType.Int,4),
					new SqlParameter("@Reprint_Remark", SqlDbType.NText),
					new SqlParameter("@Reprint_ID", SqlDbType.Int,4)};
			// Indexes 0 to 14 match the SET list in order, and index 15 is the key used only in
			// the where clause.
			parameters[0].Value = model.Reprint_ArticleID;
			parameters[1].Value = model.Reprint_type;
			parameters[2].Value = model.Reprint_UserID;
			parameters[3].Value = model.Reprint_CopyFrom;
			parameters[4].Value = model.Reprint_OriginID;
			parameters[5].Value = model.Reprint_Guid;
			parameters[6].Value = model.Reprint_Datetime;
			parameters[7].Value = model.Reprint_UpDatetime;
			parameters[8].Value = model.Reprint_Verify;
			parameters[9].Value = model.Reprint_Lock;
			parameters[10].Value = model.Reprint_State;
			parameters[11].Value = model.Reprint_Delete;
			parameters[12].Value = model.Reprint_Count;
			parameters[13].Value = model.Reprint_Order;
			parameters[14].Value = model.Reprint_Remark;
			parameters[15].Value = model.Reprint_ID;

			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// True when at least one row matched the key; an ID with no matching row gives false,
			// not an exception.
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
		public bool Delete(int Reprint_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Reprint ");
			strSql.Append(" where Reprint_ID=@Reprint_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Reprint_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Reprint_ID;

			// Same row-count rule as Update: false means no row had this ID.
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
		public bool DeleteList(string Reprint_IDlist )
		{
			List<SqlParameter> parameters=new List<SqlParameter>();
			List<string> names=new List<string>();
			// A null list is treated as empty. Each comma-separated item is trimmed and kept only
			// if it parses as an int, so "3, x,7" yields 3 and 7 and drops "x".
			foreach(string item in (Reprint_IDlist ?? "").Split(','))
			{
				int id;
				if(int.TryParse(item.Trim(), out id))
				{
					// Names are numbered by how many IDs were accepted so far: for "3, x,7" they
					// are @Reprint_ID0 for 3 and @Reprint_ID1 for 7, with no gap left for the
					// rejected item.
					string name="@Reprint_ID"+parameters.Count.ToString();
					SqlParameter parameter=new SqlParameter(name, SqlDbType.Int,4);
					parameter.Value=id;
					names.Add(name);
					parameters.Add(parameter);
				}
			}
			// With no valid ID, for example for null or "a,b", the method returns false without
			// touching the database, which also avoids running an empty in () clause.
			if(parameters.Count==0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Reprint ");
			// For the example above this produces "where Reprint_ID in
			// (@Reprint_ID0,@Reprint_ID1)"; only parameter names reach the SQL text, never the
			// caller's raw items.
			strSql.Append(" where Reprint_ID in ("+string.Join(",", names.ToArray()) + ")  ");
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters.ToArray());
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
		public ObdeNex.Dd.Model.Dd_Reprint GetModel(int Reprint_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 Reprint_ID,Reprint_ArticleID,Reprint_type,Reprint_UserID,Reprint_CopyFrom,Reprint_OriginID,Reprint_Guid,Reprint_Datetime,Reprint_UpDatetime,Reprint_Verify,Reprint_Lock,Reprint_State,Reprint_Delete,Reprint_Count,Reprint_Order,Reprint_Remark from Dd_Reprint ");
			strSql.Append(" where Reprint_ID=@Reprint_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Reprint_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Reprint_ID;

			// The model is created before the query; when no row matches it is dropped and null is
			// returned instead.
			ObdeNex.Dd.Model.Dd_Reprint model=new ObdeNex.Dd.Model.Dd_Reprint();
			DataSet ds=DbHelperSQL.GetDataSet(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// DBNull.ToString() returns an empty string, so this test skips NULL columns and
				// leaves the model's default for that field; only non-empty text is parsed.
				if(ds.Tables[0].Rows[0]["Reprint_ID"].ToString()!="")
				{
					model.Reprint_ID=int.Parse(ds.Tables[0].Rows[0]["Reprint_ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reprint_ArticleID"].ToString()!="")
				{
					model.Reprint_ArticleID=int.Parse(ds.Tables[0].Rows[0]["Reprint_ArticleID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reprint_type"].ToString()!="")
				{
					model.Reprint_type=int.Parse(ds.Tables[0].Rows[0]["Reprint_type"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reprint_UserID"].ToString()!="")
				{
					model.Reprint_UserID=int.Parse(ds.Tables[0].Rows[0]["Reprint_UserID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reprint_CopyFrom"].ToString()!="")
				{
					model.Reprint_CopyFrom=int.Parse(ds.Tables[0].Rows[0]["Reprint_CopyFrom"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reprint_OriginID"].ToString()!="")
				{
					model.Reprint_OriginID=int.Parse(ds.Tables[0].Rows[0]["Reprint_OriginID"].ToString());
				}
				// This text column is tested against null rather than against an empty string, so
				// its value is always assigned from ToString().
				if(ds.Tables[0].Rows[0]["Reprint_Guid"]!=null)
				{
					model.Reprint_Guid=ds.Tables[0].Rows[0]["Reprint_Guid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Reprint_Datetime"].ToString()!="")
				{
					// DateTime.Parse reads the text form of the stored value using the current
					// culture.
					model.Reprint_Datetime=DateTime.Parse(ds.Tables[0].Rows[0]["Reprint_Datetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reprint_UpDatetime"].ToString()!="")
				{
					model.Reprint_UpDatetime=DateTime.Parse(ds.Tables[0].Rows[0]["Reprint_UpDatetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reprint_Verify"].ToString()!="")
				{
					model.Reprint_Verify=int.Parse(ds.Tables[0].Rows[0]["Reprint_Verify"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reprint_Lock"].ToString()!="")
				{
					model.Reprint_Lock=int.Parse(ds.Tables[0].Rows[0]["Reprint_Lock"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reprint_State"].ToString()!="")
				{
					model.Reprint_State=int.Parse(ds.Tables[0].Rows[0]["Reprint_State"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reprint_Delete"].ToString()!="")
				{
					model.Reprint_Delete=int.Parse(ds.Tables[0].Rows[0]["Reprint_Delete"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reprint_Count"].ToString()!="")
				{
					model.Reprint_Count=int.Parse(ds.Tables[0].Rows[0]["Reprint_Count"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Reprint_Order"].ToString()!="")
				{
					model.Reprint_Order=int.Parse(ds.Tables[0].Rows[0]["Reprint_Order"].ToString());
				}
				// Like Reprint_Guid, the remark is copied as text without the empty-string test
				// used for the numeric and date columns.
				if(ds.Tables[0].Rows[0]["Reprint_Remark"]!=null)
				{
					model.Reprint_Remark=ds.Tables[0].Rows[0]["Reprint_Remark"].ToString();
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
			strSql.Append("select Reprint_ID,Reprint_ArticleID,Reprint_type,Reprint_UserID,Reprint_CopyFrom,Reprint_OriginID,Reprint_Guid,Reprint_Datetime,Reprint_UpDatetime,Reprint_Verify,Reprint_Lock,Reprint_State,Reprint_Delete,Reprint_Count,Reprint_Order,Reprint_Remark ");
			strSql.Append(" FROM Dd_Reprint ");
			// strWhere must not be null because Trim is called on it; empty or blank text returns
			// every row, and any other text is appended after "where" exactly as given.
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
			// A Top of zero or less adds no limit; Top=10 gives "select  top 10 ...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Reprint_ID,Reprint_ArticleID,Reprint_type,Reprint_UserID,Reprint_CopyFrom,Reprint_OriginID,Reprint_Guid,Reprint_Datetime,Reprint_UpDatetime,Reprint_Verify,Reprint_Lock,Reprint_State,Reprint_Delete,Reprint_Count,Reprint_Order,Reprint_Remark ");
			strSql.Append(" FROM Dd_Reprint ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always appended, so filedOrder must name at least one column;
			// with Top=10, an empty strWhere and "Reprint_Order" the query is "select  top 10 ...
			// FROM Dd_Reprint  order by Reprint_Order".
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.GetDataSet(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
