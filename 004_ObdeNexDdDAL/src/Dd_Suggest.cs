/*
 * Reads and writes rows of the Dd_Suggest table as Dd_Suggest model objects, handing every
 * statement to the DbHelperSQL helper. Add inserts a row and returns the database-assigned
 * Suggest_ID. That key then drives Exists, GetModel, Update and Delete, while DeleteList removes
 * several keys at once and the two GetList overloads return filtered DataSets. Each method builds
 * fresh SQL and parameters, and no state is kept between calls. Unlike the other columns, the
 * owner column is named User_ID, without the Suggest_ prefix, and every statement must use it that
 * way.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DotNet.FrameWork.Data;//Please add references

namespace ObdeNex.Dd.DAL
{
	/// <summary>
	/// 数据访问类:Dd_Suggest(给管理员提意见)
	/// </summary>
	public class Dd_Suggest
	{
		public Dd_Suggest()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// The helper is given the Suggest_ID column and Dd_Suggest table names; the number it
		// returns is not held for any following insert.
		return DbHelperSQL.GetMaxID("Suggest_ID", "Dd_Suggest"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Suggest_ID)
		{
			// The key is bound as a typed int parameter, and the helper reports a non-zero count
			// as true.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Dd_Suggest");
			strSql.Append(" where Suggest_ID=@Suggest_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Suggest_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Suggest_ID;

			return DbHelperSQL.GetExists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Suggest model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Dd_Suggest(");
			strSql.Append("User_ID,Suggest_Content,Suggest_Guid,Suggest_Datetime,Suggest_UpDatetime,Suggest_Verify,Suggest_Lock,Suggest_State,Suggest_Delete,Suggest_Count,Suggest_Order,Suggest_Remark)");
			strSql.Append(" values (");
			strSql.Append("@User_ID,@Suggest_Content,@Suggest_Guid,@Suggest_Datetime,@Suggest_UpDatetime,@Suggest_Verify,@Suggest_Lock,@Suggest_State,@Suggest_Delete,@Suggest_Count,@Suggest_Order,@Suggest_Remark)");
			// The trailing identity select makes the insert batch return the key the database
			// assigned, since Suggest_ID is not among the inserted columns.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@User_ID", SqlDbType.Int,4),
					new SqlParameter("@Suggest_Content", SqlDbType.NVarChar,1000),
					new SqlParameter("@Suggest_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Suggest_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Suggest_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Suggest_Verify", SqlDbType.Int,4),
					new SqlParameter("@Suggest_Lock", SqlDbType.Int,4),
					new SqlParameter("@Suggest_State", SqlDbType.Int,4),
					new SqlParameter("@Suggest_Delete", SqlDbType.Int,4),
					new SqlParameter("@Suggest_Count", SqlDbType.Int,4),
					new SqlParameter("@Suggest_Order", SqlDbType.Int,4),
					new SqlParameter("@Suggest_Remark", SqlDbType.NText)};
			// Positions 0 to 11 follow the parameter declarations above one for one; a mismatch
			// would bind a value to the wrong column.
			parameters[0].Value = model.User_ID;
			parameters[1].Value = model.Suggest_Content;
			parameters[2].Value = model.Suggest_Guid;
			parameters[3].Value = model.Suggest_Datetime;
			parameters[4].Value = model.Suggest_UpDatetime;
			parameters[5].Value = model.Suggest_Verify;
			parameters[6].Value = model.Suggest_Lock;
			parameters[7].Value = model.Suggest_State;
			parameters[8].Value = model.Suggest_Delete;
			parameters[9].Value = model.Suggest_Count;
			parameters[10].Value = model.Suggest_Order;
			parameters[11].Value = model.Suggest_Remark;
            object obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
			// When the batch returns no scalar the method returns 0; a returned identity is
			// converted to int with Convert.ToInt32.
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
		public bool Update(ObdeNex.Dd.Model.Dd_Suggest model)
		{
			// All twelve data columns are written on each call, so a partly filled model resets
			// the fields it leaves unset.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Dd_Suggest set ");
			strSql.Append("User_ID=@User_ID,");
			strSql.Append("Suggest_Content=@Suggest_Content,");
			strSql.Append("Suggest_Guid=@Suggest_Guid,");
			strSql.Append("Suggest_Datetime=@Suggest_Datetime,");
			strSql.Append("Suggest_UpDatetime=@Suggest_UpDatetime,");
			strSql.Append("Suggest_Verify=@Suggest_Verify,");
			strSql.Append("Suggest_Lock=@Suggest_Lock,");
			strSql.Append("Suggest_State=@Suggest_State,");
			strSql.Append("Suggest_Delete=@Suggest_Delete,");
			strSql.Append("Suggest_Count=@Suggest_Count,");
			strSql.Append("Suggest_Order=@Suggest_Order,");
			strSql.Append("Suggest_Remark=@Suggest_Remark");
			strSql.Append(" where Suggest_ID=@Suggest_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@User_ID", SqlDbType.Int,4),
					new SqlParameter("@Suggest_Content", SqlDbType.NVarChar,1000),
					new SqlParameter("@Suggest_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Suggest_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Suggest_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Suggest_Verify", SqlDbType.Int,4),
					new SqlParameter("@Suggest_Lock", SqlDbType.Int,4),
					new SqlParameter("@Suggest_State", SqlDbType.Int,4),
					new SqlParameter("@Suggest_Delete", SqlDbType.Int,4),
					new SqlParameter("@Suggest_Count", SqlDbType.Int,4),
					new SqlParameter("@Suggest_Order", SqlDbType.Int,4),
					new SqlParameter("@Suggest_Remark", SqlDbType.NText),
					new SqlParameter("@Suggest_ID", SqlDbType.Int,4)};
			parameters[0].Value = model.User_ID;
			parameters[1].Value = model.Suggest_Content;
			parameters[2].Value = model.Suggest_Guid;
			parameters[3].Value = model.Suggest_Datetime;
			parameters[4].Value = model.Suggest_UpDatetime;
			parameters[5].Value = model.Suggest_Verify;
			parameters[6].Value = model.Suggest_Lock;
			parameters[7].Value = model.Suggest_State;
			parameters[8].Value = model.Suggest_Delete;
			parameters[9].Value = model.Suggest_Count;
			parameters[10].Value = model.Suggest_Order;
			parameters[11].Value = model.Suggest_Remark;
			// The key at index 12 is used only to locate the row and is never written as a column
			// value.
			parameters[12].Value = model.Suggest_ID;

			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// Returns false when no row has the given Suggest_ID, so callers can tell a missing
			// row from a successful write.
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
		public bool Delete(int Suggest_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Suggest ");
			strSql.Append(" where Suggest_ID=@Suggest_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Suggest_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Suggest_ID;

			// Returns false when the id matched nothing, for example after an earlier delete.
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
		public bool DeleteList(string Suggest_IDlist )
		{
			StringBuilder idList=new StringBuilder();
			// Input such as "5,,9" splits into "5", "" and "9"; the empty middle item fails to
			// parse, so nothing is deleted and the method returns false.
			foreach(string item in (Suggest_IDlist ?? "").Split(','))
			{
				int id;
				// Only ids that parse as int are kept, re-emitted in canonical form and joined
				// with commas, so the IN list holds nothing but numbers.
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
			strSql.Append("delete from Dd_Suggest ");
			strSql.Append(" where Suggest_ID in ("+idList.ToString() + ")  ");
			// Executed as plain text since the list holds only parsed numbers; true when at least
			// one listed row was removed.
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
		public ObdeNex.Dd.Model.Dd_Suggest GetModel(int Suggest_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Reads at most one row, naming every column that the assignments below read back.
			strSql.Append("select  top 1 Suggest_ID,User_ID,Suggest_Content,Suggest_Guid,Suggest_Datetime,Suggest_UpDatetime,Suggest_Verify,Suggest_Lock,Suggest_State,Suggest_Delete,Suggest_Count,Suggest_Order,Suggest_Remark from Dd_Suggest ");
			strSql.Append(" where Suggest_ID=@Suggest_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Suggest_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Suggest_ID;

			ObdeNex.Dd.Model.Dd_Suggest model=new ObdeNex.Dd.Model.Dd_Suggest();
			DataSet ds=DbHelperSQL.GetDataSet(strSql.ToString(),parameters);
			// No matching Suggest_ID gives null, not a model with default values.
			if(ds.Tables[0].Rows.Count>0)
			{
				// DBNull converts to an empty string, so a null int or date column is skipped and
				// keeps the model's default rather than reaching int.Parse or DateTime.Parse.
				if(ds.Tables[0].Rows[0]["Suggest_ID"].ToString()!="")
				{
					model.Suggest_ID=int.Parse(ds.Tables[0].Rows[0]["Suggest_ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["User_ID"].ToString()!="")
				{
					model.User_ID=int.Parse(ds.Tables[0].Rows[0]["User_ID"].ToString());
				}
				// A database null arrives as DBNull.Value, never null, so this branch always runs
				// and a null text column becomes an empty string.
				if(ds.Tables[0].Rows[0]["Suggest_Content"]!=null)
				{
					model.Suggest_Content=ds.Tables[0].Rows[0]["Suggest_Content"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Suggest_Guid"]!=null)
				{
					model.Suggest_Guid=ds.Tables[0].Rows[0]["Suggest_Guid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Suggest_Datetime"].ToString()!="")
				{
					// DateTime.Parse reads back the text that ToString produced under the same
					// current culture.
					model.Suggest_Datetime=DateTime.Parse(ds.Tables[0].Rows[0]["Suggest_Datetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Suggest_UpDatetime"].ToString()!="")
				{
					model.Suggest_UpDatetime=DateTime.Parse(ds.Tables[0].Rows[0]["Suggest_UpDatetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Suggest_Verify"].ToString()!="")
				{
					model.Suggest_Verify=int.Parse(ds.Tables[0].Rows[0]["Suggest_Verify"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Suggest_Lock"].ToString()!="")
				{
					model.Suggest_Lock=int.Parse(ds.Tables[0].Rows[0]["Suggest_Lock"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Suggest_State"].ToString()!="")
				{
					model.Suggest_State=int.Parse(ds.Tables[0].Rows[0]["Suggest_State"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Suggest_Delete"].ToString()!="")
				{
					model.Suggest_Delete=int.Parse(ds.Tables[0].Rows[0]["Suggest_Delete"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Suggest_Count"].ToString()!="")
				{
					model.Suggest_Count=int.Parse(ds.Tables[0].Rows[0]["Suggest_Count"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Suggest_Order"].ToString()!="")
				{
					model.Suggest_Order=int.Parse(ds.Tables[0].Rows[0]["Suggest_Order"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Suggest_Remark"]!=null)
				{
					model.Suggest_Remark=ds.Tables[0].Rows[0]["Suggest_Remark"].ToString();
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
			strSql.Append("select Suggest_ID,User_ID,Suggest_Content,Suggest_Guid,Suggest_Datetime,Suggest_UpDatetime,Suggest_Verify,Suggest_Lock,Suggest_State,Suggest_Delete,Suggest_Count,Suggest_Order,Suggest_Remark ");
			strSql.Append(" FROM Dd_Suggest ");
			// Calling Trim requires a non-null strWhere. Whitespace-only text skips the where
			// clause and returns the whole table; other text is placed after where unchanged.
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
			// When Top is 0 or negative no row limit is added, so the query returns every matching
			// row.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Suggest_ID,User_ID,Suggest_Content,Suggest_Guid,Suggest_Datetime,Suggest_UpDatetime,Suggest_Verify,Suggest_Lock,Suggest_State,Suggest_Delete,Suggest_Count,Suggest_Order,Suggest_Remark ");
			strSql.Append(" FROM Dd_Suggest ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order clause is always emitted, so filedOrder must be a valid non-empty
			// ordering; Top=5, strWhere="" and filedOrder="Suggest_ID desc" give the five highest
			// ids.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.GetDataSet(strSql.ToString());
		}


		#endregion  BasicMethod
	}
}
