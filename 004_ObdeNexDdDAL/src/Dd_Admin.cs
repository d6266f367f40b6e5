/*
 * Reads and writes rows of the Dd_Admin table for the admin model. Each method builds a SQL string
 * and hands it, with its parameters, to a static DbHelperSQL method, which opens a new connection
 * for that call. The single-row operations bind values from the model as named parameters, while
 * GetList and DeleteList put text straight into the statement. The class keeps no state between
 * calls, so the methods can be called in any order. Add returns the new identity, which GetModel,
 * Update and Delete then take as Admin_ID.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DotNet.FrameWork.Data;//Please add references

namespace ObdeNex.Dd.DAL
{
	/// <summary>
	/// 数据访问类:Dd_Admin(管理员)
	/// </summary>
	public class Dd_Admin
	{
		public Dd_Admin()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Asks the helper for max(Admin_ID)+1. With IDs 3 and 7 present it returns 8; an empty
		// table gives a NULL max, which the helper turns into 1.
		return DbHelperSQL.GetMaxID("Admin_ID", "Dd_Admin"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Admin_ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Dd_Admin");
			strSql.Append(" where Admin_ID=@Admin_ID");
			// The result is true only when count(1) comes back above zero, and the helper treats a
			// missing scalar as false.
			SqlParameter[] parameters = {
					new SqlParameter("@Admin_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Admin_ID;

			return DbHelperSQL.GetExists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Admin model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Dd_Admin(");
			strSql.Append("Admin_Name,Admin_Pwd,Admin_Guid,Admin_Datetime,Admin_UpDatetime,Admin_Verify,Admin_Lock,Admin_State,Admin_Delete,Admin_Count,Admin_Order,Admin_Remark)");
			strSql.Append(" values (");
			strSql.Append("@Admin_Name,@Admin_Pwd,@Admin_Guid,@Admin_Datetime,@Admin_UpDatetime,@Admin_Verify,@Admin_Lock,@Admin_State,@Admin_Delete,@Admin_Count,@Admin_Order,@Admin_Remark)");
			// The appended select returns the identity of the inserted row as the single scalar of
			// the batch, and GetSingle reads it.
			strSql.Append(";select @@IDENTITY");
			// The helper binds parameters by name only and passes on neither the declared
			// SqlDbType nor the size. The array order therefore matters only for the index-based
			// assignments below, which must stay aligned with it.
			SqlParameter[] parameters = {
					new SqlParameter("@Admin_Name", SqlDbType.NVarChar,50),
					new SqlParameter("@Admin_Pwd", SqlDbType.NVarChar,100),
					new SqlParameter("@Admin_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Admin_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Admin_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Admin_Verify", SqlDbType.Int,4),
					new SqlParameter("@Admin_Lock", SqlDbType.Int,4),
					new SqlParameter("@Admin_State", SqlDbType.Int,4),
					new SqlParameter("@Admin_Delete", SqlDbType.Int,4),
					new SqlParameter("@Admin_Count", SqlDbType.Int,4),
					new SqlParameter("@Admin_Order", SqlDbType.Int,4),
					new SqlParameter("@Admin_Remark", SqlDbType.NText)};
			// A null model property reaches the database as DBNull, because the helper substitutes
			// DBNull for null values.
			parameters[0].Value = model.Admin_Name;
			parameters[1].Value = model.Admin_Pwd;
			parameters[2].Value = model.Admin_Guid;
			parameters[3].Value = model.Admin_Datetime;
			parameters[4].Value = model.Admin_UpDatetime;
			parameters[5].Value = model.Admin_Verify;
			parameters[6].Value = model.Admin_Lock;
			parameters[7].Value = model.Admin_State;
			parameters[8].Value = model.Admin_Delete;
			parameters[9].Value = model.Admin_Count;
			parameters[10].Value = model.Admin_Order;
			parameters[11].Value = model.Admin_Remark;
            object obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
			// When no identity comes back the method returns 0 instead of throwing. Otherwise the
			// numeric scalar is converted to int.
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
		public bool Update(ObdeNex.Dd.Model.Dd_Admin model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Dd_Admin set ");
			strSql.Append("Admin_Name=@Admin_Name,");
			strSql.Append("Admin_Pwd=@Admin_Pwd,");
			strSql.Append("Admin_Guid=@Admin_Guid,");
			strSql.Append("Admin_Datetime=@Admin_Datetime,");
			strSql.Append("Admin_UpDatetime=@Admin_UpDatetime,");
			strSql.Append("Admin_Verify=@Admin_Verify,");
			strSql.Append("Admin_Lock=@Admin_Lock,");
			strSql.Append("Admin_State=@Admin_State,");
			strSql.Append("Admin_Delete=@Admin_Delete,");
			strSql.Append("Admin_Count=@Admin_Count,");
			strSql.Append("Admin_Order=@Admin_Order,");
			strSql.Append("Admin_Remark=@Admin_Remark");
			strSql.Append(" where Admin_ID=@Admin_ID");
			// Admin_ID goes last, at index 12, as the key of the where clause. Every other column
			// is overwritten from the model, so properties left unset on it write their defaults
			// over the stored data.
			SqlParameter[] parameters = {
					new SqlParameter("@Admin_Name", SqlDbType.NVarChar,50),
					new SqlParameter("@Admin_Pwd", SqlDbType.NVarChar,100),
					new SqlParameter("@Admin_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Admin_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Admin_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Admin_Verify", SqlDbType.Int,4),
					new SqlParameter("@Admin_Lock", SqlDbType.Int,4),
					new SqlParameter("@Admin_State", SqlDbType.Int,4),
					new SqlParameter("@Admin_Delete", SqlDbType.Int,4),
					new SqlParameter("@Admin_Count", SqlDbType.Int,4),
					new SqlParameter("@Admin_Order", SqlDbType.Int,4),
					new SqlParameter("@Admin_Remark", SqlDbType.NText),
					new SqlParameter("@Admin_ID", SqlDbType.Int,4)};
			parameters[0].Value = model.Admin_Name;
			parameters[1].Value = model.Admin_Pwd;
			parameters[2].Value = model.Admin_Guid;
			parameters[3].Value = model.Admin_Datetime;
			parameters[4].Value = model.Admin_UpDatetime;
			parameters[5].Value = model.Admin_Verify;
			parameters[6].Value = model.Admin_Lock;
			parameters[7].Value = model.Admin_State;
			parameters[8].Value = model.Admin_Delete;
			parameters[9].Value = model.Admin_Count;
			parameters[10].Value = model.Admin_Order;
			parameters[11].Value = model.Admin_Remark;
			parameters[12].Value = model.Admin_ID;

			// ExecuteSql returns the affected-row count. False means the driver reported no
			// affected row, for example when no row has the model's Admin_ID.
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Admin_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Admin ");
			strSql.Append(" where Admin_ID=@Admin_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Admin_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Admin_ID;

			// Deleting an ID that is not present is not an error: zero rows simply gives false.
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
		public bool DeleteList(string Admin_IDlist )
		{
			// Each comma-separated entry is trimmed and parsed, and only the reformatted integers
			// go into the in-list, so " 3, 5" becomes "3,5". Any entry that is not an integer
			// makes the method return false before any SQL runs. This includes the empty entry
			// produced by a null, empty or trailing-comma list.
			StringBuilder idList=new StringBuilder();
			foreach(string item in (Admin_IDlist ?? "").Split(','))
			{
				int id;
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
			strSql.Append("delete from Dd_Admin ");
			strSql.Append(" where Admin_ID in ("+idList.ToString() + ")  ");
			// A delete returns no result columns, so ExecuteSqlInt returns the affected-row count.
			// True means at least one of the IDs was deleted, not necessarily all of them.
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
		public ObdeNex.Dd.Model.Dd_Admin GetModel(int Admin_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// The helper rewrites this leading select top 1 into a trailing limit 1 before running
			// the query.
			strSql.Append("select  top 1 Admin_ID,Admin_Name,Admin_Pwd,Admin_Guid,Admin_Datetime,Admin_UpDatetime,Admin_Verify,Admin_Lock,Admin_State,Admin_Delete,Admin_Count,Admin_Order,Admin_Remark from Dd_Admin ");
			strSql.Append(" where Admin_ID=@Admin_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Admin_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Admin_ID;

			// The model is created up front but returned only when a row is found; otherwise the
			// method returns null.
			ObdeNex.Dd.Model.Dd_Admin model=new ObdeNex.Dd.Model.Dd_Admin();
			DataSet ds=DbHelperSQL.GetDataSet(strSql.ToString(),parameters);
			// Tables[0] is the single table the helper fills.
			if(ds.Tables[0].Rows.Count>0)
			{
				// For numeric and date columns a NULL value prints as an empty string, so these
				// checks keep the model's default for NULL columns. Non-empty values are parsed
				// from their text form.
				if(ds.Tables[0].Rows[0]["Admin_ID"].ToString()!="")
				{
					model.Admin_ID=int.Parse(ds.Tables[0].Rows[0]["Admin_ID"].ToString());
				}
				// The DataRow indexer returns DBNull rather than null for a NULL column, so string
				// fields are copied in every case and a NULL becomes an empty string.
				if(ds.Tables[0].Rows[0]["Admin_Name"]!=null)
				{
					model.Admin_Name=ds.Tables[0].Rows[0]["Admin_Name"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Admin_Pwd"]!=null)
				{
					model.Admin_Pwd=ds.Tables[0].Rows[0]["Admin_Pwd"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Admin_Guid"]!=null)
				{
					model.Admin_Guid=ds.Tables[0].Rows[0]["Admin_Guid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Admin_Datetime"].ToString()!="")
				{
					model.Admin_Datetime=DateTime.Parse(ds.Tables[0].Rows[0]["Admin_Datetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Admin_UpDatetime"].ToString()!="")
				{
					model.Admin_UpDatetime=DateTime.Parse(ds.Tables[0].Rows[0]["Admin_UpDatetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Admin_Verify"].ToString()!="")
				{
					model.Admin_Verify=int.Parse(ds.Tables[0].Rows[0]["Admin_Verify"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Admin_Lock"].ToString()!="")
				{
					model.Admin_Lock=int.Parse(ds.Tables[0].Rows[0]["Admin_Lock"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Admin_State"].ToString()!="")
				{
					model.Admin_State=int.Parse(ds.Tables[0].Rows[0]["Admin_State"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Admin_Delete"].ToString()!="")
				{
					model.Admin_Delete=int.Parse(ds.Tables[0].Rows[0]["Admin_Delete"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Admin_Count"].ToString()!="")
				{
					model.Admin_Count=int.Parse(ds.Tables[0].Rows[0]["Admin_Count"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Admin_Order"].ToString()!="")
				{
					model.Admin_Order=int.Parse(ds.Tables[0].Rows[0]["Admin_Order"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Admin_Remark"]!=null)
				{
					model.Admin_Remark=ds.Tables[0].Rows[0]["Admin_Remark"].ToString();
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
			strSql.Append("select Admin_ID,Admin_Name,Admin_Pwd,Admin_Guid,Admin_Datetime,Admin_UpDatetime,Admin_Verify,Admin_Lock,Admin_State,Admin_Delete,Admin_Count,Admin_Order,Admin_Remark ");
			strSql.Append(" FROM Dd_Admin ");
			// strWhere must not be null, because it is trimmed; pass an empty string to list every
			// row. Non-empty text is appended as the where clause exactly as given.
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
			// A Top of zero or less leaves out the top clause and returns every matching row. A
			// positive Top is written as select top n, which the helper moves to the end of the
			// statement: Top 5 gives "... order by X limit 5".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Admin_ID,Admin_Name,Admin_Pwd,Admin_Guid,Admin_Datetime,Admin_UpDatetime,Admin_Verify,Admin_Lock,Admin_State,Admin_Delete,Admin_Count,Admin_Order,Admin_Remark ");
			strSql.Append(" FROM Dd_Admin ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always added, so filedOrder must hold a column list.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.GetDataSet(strSql.ToString());
		}


		#endregion  BasicMethod
	}
}
