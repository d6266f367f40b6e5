/*
 * Reads and writes rows of the Dd_Link table through static DbHelperSQL calls, copying each column
 * to or from the model property with the same name. Add and Update send all 19 data columns as
 * typed SqlParameters, and each parameter's value is set by array index, so the declaration order
 * and the assignment order must stay in step. Reads either return a raw DataSet or build one model
 * by parsing the text form of each column. The class keeps no fields, so its methods can be called
 * in any order and each one builds its own SQL string.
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
	/// 数据访问类:Dd_Link
	/// </summary>
	public class Dd_Link
	{
		public Dd_Link()
		{}
        #region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// The column and table names are passed as strings, so renaming either in the database
		// means changing them here too.
		return DbHelperSQL.GetMaxID("Link_ID", "Dd_Link"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Link_ID)
		{
			StringBuilder strSql=new StringBuilder();
			// count(1) returns one number; the helper turns that count into the bool result.
			strSql.Append("select count(1) from Dd_Link");
			strSql.Append(" where Link_ID=@Link_ID");
			// Link_ID goes in as a typed Int parameter rather than being joined into the SQL text.
			SqlParameter[] parameters = {
					new SqlParameter("@Link_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Link_ID;

			return DbHelperSQL.GetExists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Link model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Dd_Link(");
			strSql.Append("User_ID,Link_Title,Link_Address,Link_Description,Link_Tag,Link_OriginId,Link_PublishMode,Link_PutTop,Link_Fever,Link_Guid,Link_Datetime,Link_UpDatetime,Link_Verify,Link_Lock,Link_State,Link_Delete,Link_Count,Link_Order,Link_Remark)");
			strSql.Append(" values (");
			strSql.Append("@User_ID,@Link_Title,@Link_Address,@Link_Description,@Link_Tag,@Link_OriginId,@Link_PublishMode,@Link_PutTop,@Link_Fever,@Link_Guid,@Link_Datetime,@Link_UpDatetime,@Link_Verify,@Link_Lock,@Link_State,@Link_Delete,@Link_Count,@Link_Order,@Link_Remark)");
			// The trailing select runs in the same batch as the insert, so the scalar read below
			// is the identity value produced by this insert.
			strSql.Append(";select @@IDENTITY");
			// Link_ID is not in the insert column list. The order here must match the indexed
			// assignments below; for example, index 9 is @Link_Guid, sized NChar 36, which is the
			// length of a GUID in its 8-4-4-4-12 text form.
			SqlParameter[] parameters = {
					new SqlParameter("@User_ID", SqlDbType.Int,4),
					new SqlParameter("@Link_Title", SqlDbType.NVarChar,30),
					new SqlParameter("@Link_Address", SqlDbType.NVarChar,100),
					new SqlParameter("@Link_Description", SqlDbType.NVarChar,1000),
					new SqlParameter("@Link_Tag", SqlDbType.VarChar,100),
					new SqlParameter("@Link_OriginId", SqlDbType.Int,4),
					new SqlParameter("@Link_PublishMode", SqlDbType.Int,4),
					new SqlParameter("@Link_PutTop", SqlDbType.Bit,1),
					new SqlParameter("@Link_Fever", SqlDbType.Int,4),
					new SqlParameter("@Link_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Link_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Link_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Link_Verify", SqlDbType.Int,4),
					new SqlParameter("@Link_Lock", SqlDbType.Int,4),
					new SqlParameter("@Link_State", SqlDbType.Int,4),
					new SqlParameter("@Link_Delete", SqlDbType.Int,4),
					new SqlParameter("@Link_Count", SqlDbType.Int,4),
					new SqlParameter("@Link_Order", SqlDbType.Int,4),
					new SqlParameter("@Link_Remark", SqlDbType.NText)};
			parameters[0].Value = model.User_ID;
			parameters[1].Value = model.Link_Title;
			parameters[2].Value = model.Link_Address;
			parameters[3].Value = model.Link_Description;
			parameters[4].Value = model.Link_Tag;
			parameters[5].Value = model.Link_OriginId;
			parameters[6].Value = model.Link_PublishMode;
			parameters[7].Value = model.Link_PutTop;
			parameters[8].Value = model.Link_Fever;
			parameters[9].Value = model.Link_Guid;
			parameters[10].Value = model.Link_Datetime;
			parameters[11].Value = model.Link_UpDatetime;
			parameters[12].Value = model.Link_Verify;
			parameters[13].Value = model.Link_Lock;
			parameters[14].Value = model.Link_State;
			parameters[15].Value = model.Link_Delete;
			parameters[16].Value = model.Link_Count;
			parameters[17].Value = model.Link_Order;
			parameters[18].Value = model.Link_Remark;

			// GetSingle returns the first cell of the batch's result, which is the value of
			// @@IDENTITY.
			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null result is reported as 0, so callers can treat 0 as "no ID returned".
			if (obj == null)
			{
				return 0;
			}
			else
			{
				// @@IDENTITY is numeric in SQL Server and arrives as a decimal, so Convert.ToInt32
				// is used rather than a cast.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Link model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Dd_Link set ");
			strSql.Append("User_ID=@User_ID,");
			strSql.Append("Link_Title=@Link_Title,");
			strSql.Append("Link_Address=@Link_Address,");
			strSql.Append("Link_Description=@Link_Description,");
			strSql.Append("Link_Tag=@Link_Tag,");
			strSql.Append("Link_OriginId=@Link_OriginId,");
			strSql.Append("Link_PublishMode=@Link_PublishMode,");
			strSql.Append("Link_PutTop=@Link_PutTop,");
			strSql.Append("Link_Fever=@Link_Fever,");
			strSql.Append("Link_Guid=@Link_Guid,");
			strSql.Append("Link_Datetime=@Link_Datetime,");
			strSql.Append("Link_UpDatetime=@Link_UpDatetime,");
			strSql.Append("Link_Verify=@Link_Verify,");
			strSql.Append("Link_Lock=@Link_Lock,");
			strSql.Append("Link_State=@Link_State,");
			strSql.Append("Link_Delete=@Link_Delete,");
			strSql.Append("Link_Count=@Link_Count,");
			strSql.Append("Link_Order=@Link_Order,");
			strSql.Append("Link_Remark=@Link_Remark");
			strSql.Append(" where Link_ID=@Link_ID");
			// Uses the same 19 parameters as Add, in the same order, plus @Link_ID at index 19.
			// That last parameter is used only by the where clause.
			SqlParameter[] parameters = {
					new SqlParameter("@User_ID", SqlDbType.Int,4),
					new SqlParameter("@Link_Title", SqlDbType.NVarChar,30),
					new SqlParameter("@Link_Address", SqlDbType.NVarChar,100),
					new SqlParameter("@Link_Description", SqlDbType.NVarChar,1000),
					new SqlParameter("@Link_Tag", SqlDbType.VarChar,100),
					new SqlParameter("@Link_OriginId", SqlDbType.Int,4),
					new SqlParameter("@Link_PublishMode", SqlDbType.Int,4),
					new SqlParameter("@Link_PutTop", SqlDbType.Bit,1),
					new SqlParameter("@Link_Fever", SqlDbType.Int,4),
					new SqlParameter("@Link_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Link_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Link_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Link_Verify", SqlDbType.Int,4),
					new SqlParameter("@Link_Lock", SqlDbType.Int,4),
					new SqlParameter("@Link_State", SqlDbType.Int,4),
					new SqlParameter("@Link_Delete", SqlDbType.Int,4),
					new SqlParameter("@Link_Count", SqlDbType.Int,4),
					new SqlParameter("@Link_Order", SqlDbType.Int,4),
					new SqlParameter("@Link_Remark", SqlDbType.NText),
					new SqlParameter("@Link_ID", SqlDbType.Int,4)};
			parameters[0].Value = model.User_ID;
			parameters[1].Value = model.Link_Title;
			parameters[2].Value = model.Link_Address;
			parameters[3].Value = model.Link_Description;
			parameters[4].Value = model.Link_Tag;
			parameters[5].Value = model.Link_OriginId;
			parameters[6].Value = model.Link_PublishMode;
			parameters[7].Value = model.Link_PutTop;
			parameters[8].Value = model.Link_Fever;
			parameters[9].Value = model.Link_Guid;
			parameters[10].Value = model.Link_Datetime;
			parameters[11].Value = model.Link_UpDatetime;
			parameters[12].Value = model.Link_Verify;
			parameters[13].Value = model.Link_Lock;
			parameters[14].Value = model.Link_State;
			parameters[15].Value = model.Link_Delete;
			parameters[16].Value = model.Link_Count;
			parameters[17].Value = model.Link_Order;
			parameters[18].Value = model.Link_Remark;
			parameters[19].Value = model.Link_ID;

			// The count of affected rows decides the result: 0 means no row had this Link_ID, so
			// false is returned.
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
		public bool Delete(int Link_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Link ");
			strSql.Append(" where Link_ID=@Link_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Link_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Link_ID;

			// As in Update, true only when at least one row was removed.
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
		public bool DeleteList(string Link_IDlist )
		{
			// A null or empty list returns false without contacting the database.
			if (string.IsNullOrEmpty(Link_IDlist))
			{
				return false;
			}
			StringBuilder idList=new StringBuilder();
			// Each comma-separated part is trimmed and parsed. Any part that fails rejects the
			// whole call: "3, 5 ,7" becomes "3,5,7", while "3,,5" or "3,x" returns false because
			// "" and "x" do not parse.
			foreach (string part in Link_IDlist.Split(','))
			{
				int id;
				if (!int.TryParse(part.Trim(), out id))
				{
					return false;
				}
				// A comma is added only before the second and later IDs, so the rebuilt list has
				// no leading comma.
				if (idList.Length > 0)
				{
					idList.Append(",");
				}
				idList.Append(id);
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Link ");
			// The IN list holds only the integers rebuilt by the loop above, not the caller's raw
			// text.
			strSql.Append(" where Link_ID in ("+idList.ToString() + ")  ");
			// There are no parameters here; the IDs are already part of the SQL text.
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
		public ObdeNex.Dd.Model.Dd_Link GetModel(int Link_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// The key lookup uses top 1, so at most one row is read.
			strSql.Append("select  top 1 Link_ID,User_ID,Link_Title,Link_Address,Link_Description,Link_Tag,Link_OriginId,Link_PublishMode,Link_PutTop,Link_Fever,Link_Guid,Link_Datetime,Link_UpDatetime,Link_Verify,Link_Lock,Link_State,Link_Delete,Link_Count,Link_Order,Link_Remark from Dd_Link ");
			strSql.Append(" where Link_ID=@Link_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Link_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Link_ID;

			// The model is created before the query, but it is returned only when a row was found.
			ObdeNex.Dd.Model.Dd_Link model=new ObdeNex.Dd.Model.Dd_Link();
			DataSet ds=DbHelperSQL.GetDataSet(strSql.ToString(),parameters);
			// No matching row gives null rather than an empty model.
			if(ds.Tables[0].Rows.Count>0)
			{
				// For numeric and date columns, a NULL arrives as DBNull, whose ToString is empty.
				// This check skips it, so the property keeps the model's default.
				if(ds.Tables[0].Rows[0]["Link_ID"].ToString()!="")
				{
					model.Link_ID=int.Parse(ds.Tables[0].Rows[0]["Link_ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["User_ID"].ToString()!="")
				{
					model.User_ID=int.Parse(ds.Tables[0].Rows[0]["User_ID"].ToString());
				}
				// For string columns, the DataRow indexer returns DBNull.Value rather than null
				// for a NULL column, so this branch still runs and stores DBNull's text, an empty
				// string.
				if(ds.Tables[0].Rows[0]["Link_Title"]!=null)
				{
					model.Link_Title=ds.Tables[0].Rows[0]["Link_Title"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Link_Address"]!=null)
				{
					model.Link_Address=ds.Tables[0].Rows[0]["Link_Address"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Link_Description"]!=null)
				{
					model.Link_Description=ds.Tables[0].Rows[0]["Link_Description"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Link_Tag"]!=null)
				{
					model.Link_Tag=ds.Tables[0].Rows[0]["Link_Tag"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Link_OriginId"].ToString()!="")
				{
					model.Link_OriginId=int.Parse(ds.Tables[0].Rows[0]["Link_OriginId"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Link_PublishMode"].ToString()!="")
				{
					model.Link_PublishMode=int.Parse(ds.Tables[0].Rows[0]["Link_PublishMode"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Link_PutTop"].ToString()!="")
				{
					// A bit column's text is "True" or "False", so the lowercase compare catches
					// it; "1" covers a value that arrives as a number.
					if((ds.Tables[0].Rows[0]["Link_PutTop"].ToString()=="1")||(ds.Tables[0].Rows[0]["Link_PutTop"].ToString().ToLower()=="true"))
					{
						model.Link_PutTop=true;
					}
					else
					{
						model.Link_PutTop=false;
					}
				}
				if(ds.Tables[0].Rows[0]["Link_Fever"].ToString()!="")
				{
					model.Link_Fever=int.Parse(ds.Tables[0].Rows[0]["Link_Fever"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Link_Guid"]!=null)
				{
					model.Link_Guid=ds.Tables[0].Rows[0]["Link_Guid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Link_Datetime"].ToString()!="")
				{
					// DateTime.Parse reads back the text that ToString wrote, both using the
					// current culture.
					model.Link_Datetime=DateTime.Parse(ds.Tables[0].Rows[0]["Link_Datetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Link_UpDatetime"].ToString()!="")
				{
					model.Link_UpDatetime=DateTime.Parse(ds.Tables[0].Rows[0]["Link_UpDatetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Link_Verify"].ToString()!="")
				{
					model.Link_Verify=int.Parse(ds.Tables[0].Rows[0]["Link_Verify"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Link_Lock"].ToString()!="")
				{
					model.Link_Lock=int.Parse(ds.Tables[0].Rows[0]["Link_Lock"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Link_State"].ToString()!="")
				{
					model.Link_State=int.Parse(ds.Tables[0].Rows[0]["Link_State"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Link_Delete"].ToString()!="")
				{
					model.Link_Delete=int.Parse(ds.Tables[0].Rows[0]["Link_Delete"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Link_Count"].ToString()!="")
				{
					model.Link_Count=int.Parse(ds.Tables[0].Rows[0]["Link_Count"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Link_Order"].ToString()!="")
				{
					model.Link_Order=int.Parse(ds.Tables[0].Rows[0]["Link_Order"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Link_Remark"]!=null)
				{
					model.Link_Remark=ds.Tables[0].Rows[0]["Link_Remark"].ToString();
				}
				// Every column has been copied or left at its default by this point.
				return model;
			}
			else
			{
				// Callers must check for null before using the result.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Link_ID,User_ID,Link_Title,Link_Address,Link_Description,Link_Tag,Link_OriginId,Link_PublishMode,Link_PutTop,Link_Fever,Link_Guid,Link_Datetime,Link_UpDatetime,Link_Verify,Link_Lock,Link_State,Link_Delete,Link_Count,Link_Order,Link_Remark ");
			strSql.Append(" FROM Dd_Link ");
			// An empty or whitespace-only strWhere returns every row. Otherwise the text is
			// appended as given after " where ", so it must be a complete condition such as
			// "User_ID=5".
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// This overload applies no ordering, so row order is left to the database.
			return DbHelperSQL.GetDataSet(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Top at 0 or below leaves out the top clause and returns all matching rows; Top=10
			// gives "select  top 10 Link_ID,...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Link_ID,User_ID,Link_Title,Link_Address,Link_Description,Link_Tag,Link_OriginId,Link_PublishMode,Link_PutTop,Link_Fever,Link_Guid,Link_Datetime,Link_UpDatetime,Link_Verify,Link_Lock,Link_State,Link_Delete,Link_Count,Link_Order,Link_Remark ");
			strSql.Append(" FROM Dd_Link ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// order by is always appended, so filedOrder must be a valid sort expression such as
			// "Link_Order desc"; an empty value leaves the clause incomplete.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.GetDataSet(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
