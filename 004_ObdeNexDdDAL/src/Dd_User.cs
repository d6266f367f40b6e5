/*
 * Reads and writes rows of the Dd_User table through the static DbHelperSQL helper, mapping them
 * to and from the ObdeNex.Dd.Model.Dd_User object. Each method builds one SQL statement in a
 * StringBuilder, binds values as typed SqlParameters where it has them, and hands the text to a
 * DbHelperSQL call that returns a scalar, a row count or a DataSet. Add and Update bind the same
 * nineteen column values by array position, so the column lists, the parameter arrays and the
 * value assignments must stay in the same order. The class holds no state, so its methods can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DotNet.FrameWork.Data;
using ObdeNex.Dd.Model;
namespace ObdeNex.Dd.DAL
{
	/// <summary>
	/// 数据访问类:Dd_User
	/// </summary>
	public class Dd_User
	{
		public Dd_User()
		{}
		#region BasicMethod
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
		{
            // Passes the key column and the table name to the helper; the returned value comes
            // entirely from DbHelperSQL.GetMaxID.
            return DbHelperSQL.GetMaxID("User_ID", "Dd_User"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int User_ID)
		{
			StringBuilder strSql=new StringBuilder();
			// Counts the rows with this key; the query and the bound id go to
			// DbHelperSQL.GetExists, whose bool is returned unchanged.
			strSql.Append("select count(1) from Dd_User");
			strSql.Append(" where User_ID=@User_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@User_ID", SqlDbType.Int,4)			};
			parameters[0].Value = User_ID;

			return DbHelperSQL.GetExists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_User model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Dd_User(");
			strSql.Append("User_BlogName,User_Email,User_OriginPsw,User_Passwd,User_Attetion,User_ActivCondition,User_HeadPhoto,User_BlackList,User_LikeArticle,User_Guid,User_Datetime,User_UpDatetime,User_Verify,User_Lock,User_State,User_Delete,User_Count,User_Order,User_Remark)");
			strSql.Append(" values (");
			strSql.Append("@User_BlogName,@User_Email,@User_OriginPsw,@User_Passwd,@User_Attetion,@User_ActivCondition,@User_HeadPhoto,@User_BlackList,@User_LikeArticle,@User_Guid,@User_Datetime,@User_UpDatetime,@User_Verify,@User_Lock,@User_State,@User_Delete,@User_Count,@User_Order,@User_Remark)");
			// The trailing select @@IDENTITY runs in the same batch as the insert, so GetSingle
			// gets back the identity value generated for the new row rather than a row count.
			strSql.Append(";select @@IDENTITY");
			// Types and sizes here describe the columns the insert writes; index n of this array
			// is filled from the model below, so a new column must be added to both SQL lists, to
			// this array and to the assignments at the same position.
			SqlParameter[] parameters = {
					new SqlParameter("@User_BlogName", SqlDbType.NVarChar,50),
					new SqlParameter("@User_Email", SqlDbType.NVarChar,50),
					new SqlParameter("@User_OriginPsw", SqlDbType.NVarChar,50),
					new SqlParameter("@User_Passwd", SqlDbType.NVarChar,50),
					new SqlParameter("@User_Attetion", SqlDbType.NVarChar,1000),
					new SqlParameter("@User_ActivCondition", SqlDbType.Int,4),
					new SqlParameter("@User_HeadPhoto", SqlDbType.NVarChar,100),
					new SqlParameter("@User_BlackList", SqlDbType.NVarChar,1000),
					new SqlParameter("@User_LikeArticle", SqlDbType.NVarChar,1000),
					new SqlParameter("@User_Guid", SqlDbType.NChar,36),
					new SqlParameter("@User_Datetime", SqlDbType.DateTime),
					new SqlParameter("@User_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@User_Verify", SqlDbType.Int,4),
					new SqlParameter("@User_Lock", SqlDbType.Int,4),
					new SqlParameter("@User_State", SqlDbType.Int,4),
					new SqlParameter("@User_Delete", SqlDbType.Int,4),
					new SqlParameter("@User_Count", SqlDbType.Int,4),
					new SqlParameter("@User_Order", SqlDbType.Int,4),
					new SqlParameter("@User_Remark", SqlDbType.NText)};
			parameters[0].Value = model.User_BlogName;
			parameters[1].Value = model.User_Email;
			parameters[2].Value = model.User_OriginPsw;
			parameters[3].Value = model.User_Passwd;
			parameters[4].Value = model.User_Attetion;
			parameters[5].Value = model.User_ActivCondition;
			parameters[6].Value = model.User_HeadPhoto;
			parameters[7].Value = model.User_BlackList;
			parameters[8].Value = model.User_LikeArticle;
			parameters[9].Value = model.User_Guid;
			parameters[10].Value = model.User_Datetime;
			parameters[11].Value = model.User_UpDatetime;
			parameters[12].Value = model.User_Verify;
			parameters[13].Value = model.User_Lock;
			parameters[14].Value = model.User_State;
			parameters[15].Value = model.User_Delete;
			parameters[16].Value = model.User_Count;
			parameters[17].Value = model.User_Order;
			parameters[18].Value = model.User_Remark;

			Object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null scalar yields 0, which callers can read as no new id; otherwise the identity,
			// for example 42 returned as a decimal, is turned into the int 42 by Convert.ToInt32.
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
		public bool Update(ObdeNex.Dd.Model.Dd_User model)
		{
			StringBuilder strSql=new StringBuilder();
			// Writes every column except User_ID from the model, so a model loaded with GetModel
			// and partly edited keeps its other values, while a newly built model writes whatever
			// its unset properties hold over the stored row.
			strSql.Append("update Dd_User set ");
			strSql.Append("User_BlogName=@User_BlogName,");
			strSql.Append("User_Email=@User_Email,");
			strSql.Append("User_OriginPsw=@User_OriginPsw,");
			strSql.Append("User_Passwd=@User_Passwd,");
			strSql.Append("User_Attetion=@User_Attetion,");
			strSql.Append("User_ActivCondition=@User_ActivCondition,");
			strSql.Append("User_HeadPhoto=@User_HeadPhoto,");
			strSql.Append("User_BlackList=@User_BlackList,");
			strSql.Append("User_LikeArticle=@User_LikeArticle,");
			strSql.Append("User_Guid=@User_Guid,");
			strSql.Append("User_Datetime=@User_Datetime,");
			strSql.Append("User_UpDatetime=@User_UpDatetime,");
			strSql.Append("User_Verify=@User_Verify,");
			strSql.Append("User_Lock=@User_Lock,");
			strSql.Append("User_State=@User_State,");
			strSql.Append("User_Delete=@User_Delete,");
			strSql.Append("User_Count=@User_Count,");
			strSql.Append("User_Order=@User_Order,");
			strSql.Append("User_Remark=@User_Remark");
			strSql.Append(" where User_ID=@User_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@User_BlogName", SqlDbType.NVarChar,50),
					new SqlParameter("@User_Email", SqlDbType.NVarChar,50),
					new SqlParameter("@User_OriginPsw", SqlDbType.NVarChar,50),
					new SqlParameter("@User_Passwd", SqlDbType.NVarChar,50),
					new SqlParameter("@User_Attetion", SqlDbType.NVarChar,1000),
					new SqlParameter("@User_ActivCondition", SqlDbType.Int,4),
					new SqlParameter("@User_HeadPhoto", SqlDbType.NVarChar,100),
					new SqlParameter("@User_BlackList", SqlDbType.NVarChar,1000),
					new SqlParameter("@User_LikeArticle", SqlDbType.NVarChar,1000),
					new SqlParameter("@User_Guid", SqlDbType.NChar,36),
					new SqlParameter("@User_Datetime", SqlDbType.DateTime),
					new SqlParameter("@User_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@User_Verify", SqlDbType.Int,4),
					new SqlParameter("@User_Lock", SqlDbType.Int,4),
					new SqlParameter("@User_State", SqlDbType.Int,4),
					new SqlParameter("@User_Delete", SqlDbType.Int,4),
					new SqlParameter("@User_Count", SqlDbType.Int,4),
					new SqlParameter("@User_Order", SqlDbType.Int,4),
					new SqlParameter("@User_Remark", SqlDbType.NText),
					new SqlParameter("@User_ID", SqlDbType.Int,4)};
			parameters[0].Value = model.User_BlogName;
			parameters[1].Value = model.User_Email;
			parameters[2].Value = model.User_OriginPsw;
			parameters[3].Value = model.User_Passwd;
			parameters[4].Value = model.User_Attetion;
			parameters[5].Value = model.User_ActivCondition;
			parameters[6].Value = model.User_HeadPhoto;
			parameters[7].Value = model.User_BlackList;
			parameters[8].Value = model.User_LikeArticle;
			parameters[9].Value = model.User_Guid;
			parameters[10].Value = model.User_Datetime;
			parameters[11].Value = model.User_UpDatetime;
			parameters[12].Value = model.User_Verify;
			parameters[13].Value = model.User_Lock;
			parameters[14].Value = model.User_State;
			parameters[15].Value = model.User_Delete;
			parameters[16].Value = model.User_Count;
			parameters[17].Value = model.User_Order;
			parameters[18].Value = model.User_Remark;
			// The key is bound last, at index 19, and used only in the where clause, so this
			// statement never changes User_ID itself.
			parameters[19].Value = model.User_ID;

			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// True when the helper reports at least one affected row; an id with no matching row
			// gives 0 and so false.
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
		public bool Delete(int User_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_User ");
			strSql.Append(" where User_ID=@User_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@User_ID", SqlDbType.Int,4)			};
			parameters[0].Value = User_ID;

			// True only if a row with this key existed and was removed; a missing id returns false
			// without an error.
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
		public bool DeleteList(string User_IDlist )
		{
			// Turns a comma-separated id string into one typed parameter per id, so only parameter
			// names, never the raw text, reach the SQL.
			List<SqlParameter> idParameters = new List<SqlParameter>();
			foreach (string idItem in (User_IDlist ?? "").Split(','))
			{
				int id;
				// A null list becomes an empty string, which splits into one empty item; that
				// item, an empty piece from a trailing comma, or any non-numeric piece returns
				// false before any SQL is sent, so nothing is deleted from a partly bad list.
				if (!int.TryParse(idItem.Trim(), out id))
				{
					return false;
				}
				// Names are numbered by the list's current size, giving @User_ID0, @User_ID1 and
				// so on in input order; a duplicate such as "5,5" simply yields two parameters
				// holding the same value.
				SqlParameter idParameter = new SqlParameter("@User_ID" + idParameters.Count, SqlDbType.Int, 4);
				idParameter.Value = id;
				idParameters.Add(idParameter);
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_User ");
			// Input "3, 7" becomes where User_ID in (@User_ID0,@User_ID1) with the values 3 and 7
			// bound to those names.
			strSql.Append(" where User_ID in ("+string.Join(",", idParameters.ConvertAll(p => p.ParameterName)) + ")  ");
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),idParameters.ToArray());
			// True if any listed row was removed, even when some of the ids matched nothing.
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
		public ObdeNex.Dd.Model.Dd_User GetModel(int User_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 caps the result at one row; the columns selected here are the ones read back
			// by name below, so a renamed column must change in both places.
			strSql.Append("select  top 1 User_ID,User_BlogName,User_Email,User_OriginPsw,User_Passwd,User_Attetion,User_ActivCondition,User_HeadPhoto,User_BlackList,User_LikeArticle,User_Guid,User_Datetime,User_UpDatetime,User_Verify,User_Lock,User_State,User_Delete,User_Count,User_Order,User_Remark from Dd_User ");
			strSql.Append(" where User_ID=@User_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@User_ID", SqlDbType.Int,4)			};
			parameters[0].Value = User_ID;

			// The model is created before the query but returned only if a row comes back; no row
			// yields null, so callers must check for it.
			ObdeNex.Dd.Model.Dd_User model=new ObdeNex.Dd.Model.Dd_User();
			DataSet ds=DbHelperSQL.GetDataSet(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// Numeric and date columns are converted only when their text is non-empty, so a
				// database NULL, which arrives as DBNull with an empty ToString, leaves the
				// model's own value in place.
				if(ds.Tables[0].Rows[0]["User_ID"].ToString()!="")
				{
					model.User_ID=int.Parse(ds.Tables[0].Rows[0]["User_ID"].ToString());
				}
				// DataRow indexing returns DBNull.Value rather than null for a NULL column, so
				// this test passes for every selected column and a NULL string column is stored as
				// an empty string.
				if(ds.Tables[0].Rows[0]["User_BlogName"]!=null)
				{
					model.User_BlogName=ds.Tables[0].Rows[0]["User_BlogName"].ToString();
				}
				if(ds.Tables[0].Rows[0]["User_Email"]!=null)
				{
					model.User_Email=ds.Tables[0].Rows[0]["User_Email"].ToString();
				}
				if(ds.Tables[0].Rows[0]["User_OriginPsw"]!=null)
				{
					model.User_OriginPsw=ds.Tables[0].Rows[0]["User_OriginPsw"].ToString();
				}
				if(ds.Tables[0].Rows[0]["User_Passwd"]!=null)
				{
					model.User_Passwd=ds.Tables[0].Rows[0]["User_Passwd"].ToString();
				}
				if(ds.Tables[0].Rows[0]["User_Attetion"]!=null)
				{
					model.User_Attetion=ds.Tables[0].Rows[0]["User_Attetion"].ToString();
				}
				if(ds.Tables[0].Rows[0]["User_ActivCondition"].ToString()!="")
				{
					model.User_ActivCondition=int.Parse(ds.Tables[0].Rows[0]["User_ActivCondition"].ToString());
				}
				if(ds.Tables[0].Rows[0]["User_HeadPhoto"]!=null)
				{
					model.User_HeadPhoto=ds.Tables[0].Rows[0]["User_HeadPhoto"].ToString();
				}
				if(ds.Tables[0].Rows[0]["User_BlackList"]!=null)
				{
					model.User_BlackList=ds.Tables[0].Rows[0]["User_BlackList"].ToString();
				}
				if(ds.Tables[0].Rows[0]["User_LikeArticle"]!=null)
				{
					model.User_LikeArticle=ds.Tables[0].Rows[0]["User_LikeArticle"].ToString();
				}
				if(ds.Tables[0].Rows[0]["User_Guid"]!=null)
				{
					model.User_Guid=ds.Tables[0].Rows[0]["User_Guid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["User_Datetime"].ToString()!="")
				{
					// The value goes through its string form under the current culture and
					// DateTime.Parse reads that text back into a DateTime.
					model.User_Datetime=DateTime.Parse(ds.Tables[0].Rows[0]["User_Datetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["User_UpDatetime"].ToString()!="")
				{
					model.User_UpDatetime=DateTime.Parse(ds.Tables[0].Rows[0]["User_UpDatetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["User_Verify"].ToString()!="")
				{
					model.User_Verify=int.Parse(ds.Tables[0].Rows[0]["User_Verify"].ToString());
				}
				if(ds.Tables[0].Rows[0]["User_Lock"].ToString()!="")
				{
					model.User_Lock=int.Parse(ds.Tables[0].Rows[0]["User_Lock"].ToString());
				}
				if(ds.Tables[0].Rows[0]["User_State"].ToString()!="")
				{
					model.User_State=int.Parse(ds.Tables[0].Rows[0]["User_State"].ToString());
				}
				if(ds.Tables[0].Rows[0]["User_Delete"].ToString()!="")
				{
					model.User_Delete=int.Parse(ds.Tables[0].Rows[0]["User_Delete"].ToString());
				}
				if(ds.Tables[0].Rows[0]["User_Count"].ToString()!="")
				{
					model.User_Count=int.Parse(ds.Tables[0].Rows[0]["User_Count"].ToString());
				}
				if(ds.Tables[0].Rows[0]["User_Order"].ToString()!="")
				{
					model.User_Order=int.Parse(ds.Tables[0].Rows[0]["User_Order"].ToString());
				}
				if(ds.Tables[0].Rows[0]["User_Remark"]!=null)
				{
					model.User_Remark=ds.Tables[0].Rows[0]["User_Remark"].ToString();
				}
				// Returns the filled model; fields not present in the row keep the values the
				// model's constructor gave them.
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
			strSql.Append("select User_ID,User_BlogName,User_Email,User_OriginPsw,User_Passwd,User_Attetion,User_ActivCondition,User_HeadPhoto,User_BlackList,User_LikeArticle,User_Guid,User_Datetime,User_UpDatetime,User_Verify,User_Lock,User_State,User_Delete,User_Count,User_Order,User_Remark ");
			strSql.Append(" FROM Dd_User ");
			// strWhere is placed verbatim after where and must not be null because Trim is called
			// on it; pass an empty or blank string to get every row.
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
			// A Top of 0 or less omits the clause and returns all matching rows; Top 10 produces
			// select  top 10 followed by the column list.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" User_ID,User_BlogName,User_Email,User_OriginPsw,User_Passwd,User_Attetion,User_ActivCondition,User_HeadPhoto,User_BlackList,User_LikeArticle,User_Guid,User_Datetime,User_UpDatetime,User_Verify,User_Lock,User_State,User_Delete,User_Count,User_Order,User_Remark ");
			strSql.Append(" FROM Dd_User ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always written, so filedOrder must name at least one column,
			// for example "User_ID desc"; an empty value leaves the statement incomplete.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.GetDataSet(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
