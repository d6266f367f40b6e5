/*
 * Maps rows of the Dd_Picture table to and from ObdeNex.Dd.Model.Dd_Picture objects through the
 * static DbHelperSQL helpers. Each method builds its SQL text in a StringBuilder, adds typed
 * SqlParameter values where the input is a single key or a model, and passes the text to one
 * DbHelperSQL call. The class has no fields, so nothing is shared between calls and they can run
 * in any order. Add, Update and GetModel share one column list and one parameter order, so a
 * column added to one must be added to all three. The list methods return a raw DataSet instead of
 * models.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DotNet.FrameWork.Data;//Please add references
using ObdeNex.Dd.Model;
namespace ObdeNex.Dd.DAL
{
	/// <summary>
	/// 数据访问类:Dd_Picture
	/// </summary>
	public class Dd_Picture
	{
		public Dd_Picture()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Passes the key column name and table name to DbHelperSQL.GetMaxID and returns its result
		// unchanged.
		return DbHelperSQL.GetMaxID("Picture_ID", "Dd_Picture"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Picture_ID)
		{
			StringBuilder strSql=new StringBuilder();
			// Counts the rows that match the key, and DbHelperSQL.GetExists turns that count into
			// the returned bool.
			strSql.Append("select count(1) from Dd_Picture");
			strSql.Append(" where Picture_ID=@Picture_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Picture_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Picture_ID;

			return DbHelperSQL.GetExists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(ObdeNex.Dd.Model.Dd_Picture model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Dd_Picture(");
			// The column list, the placeholders below and the parameter array must stay in the
			// same order, because values are assigned by array index and not by name; Picture_ID
			// is absent here and is read back through @@IDENTITY instead.
			strSql.Append("User_ID,Picture_Address,Picture_Discription,Picture_Tag,Picture_OriginId,Picture_PublishMode,Picture_PutTop,Picture_Fever,Picture_Guid,Picture_Datetime,Picture_UpDatetime,Picture_Verify,Picture_Lock,Picture_State,Picture_Delete,Picture_Count,Picture_Order,Picture_Remark,Picture_Empty)");
			strSql.Append(" values (");
			strSql.Append("@User_ID,@Picture_Address,@Picture_Discription,@Picture_Tag,@Picture_OriginId,@Picture_PublishMode,@Picture_PutTop,@Picture_Fever,@Picture_Guid,@Picture_Datetime,@Picture_UpDatetime,@Picture_Verify,@Picture_Lock,@Picture_State,@Picture_Delete,@Picture_Count,@Picture_Order,@Picture_Remark,@Picture_Empty)");
			// The second statement returns the last identity value generated in the connection's
			// session, so the single scalar that GetSingle reads is the new row's Picture_ID.
			strSql.Append(";select @@IDENTITY"); 
			SqlParameter[] parameters = {
					new SqlParameter("@User_ID", SqlDbType.Int,4),
					new SqlParameter("@Picture_Address", SqlDbType.NVarChar,1000),
					new SqlParameter("@Picture_Discription", SqlDbType.NVarChar,1000),
					new SqlParameter("@Picture_Tag", SqlDbType.VarChar,100),
					new SqlParameter("@Picture_OriginId", SqlDbType.Int,4),
					new SqlParameter("@Picture_PublishMode", SqlDbType.Int,4),
					new SqlParameter("@Picture_PutTop", SqlDbType.Bit,1),
					new SqlParameter("@Picture_Fever", SqlDbType.Int,4),
					new SqlParameter("@Picture_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Picture_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Picture_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Picture_Verify", SqlDbType.Int,4),
					new SqlParameter("@Picture_Lock", SqlDbType.Int,4),
					new SqlParameter("@Picture_State", SqlDbType.Int,4),
					new SqlParameter("@Picture_Delete", SqlDbType.Int,4),
					new SqlParameter("@Picture_Count", SqlDbType.Int,4),
					new SqlParameter("@Picture_Order", SqlDbType.Int,4),
					new SqlParameter("@Picture_Remark", SqlDbType.NText),
					new SqlParameter("@Picture_Empty", SqlDbType.NVarChar,50)};
			// Indices 0 to 18 follow the parameter array above one for one; index 8 fills the
			// 36-character NChar guid column and index 17 fills the NText remark.
			parameters[0].Value = model.User_ID;
			parameters[1].Value = model.Picture_Address;
			parameters[2].Value = model.Picture_Discription;
			parameters[3].Value = model.Picture_Tag;
			parameters[4].Value = model.Picture_OriginId;
			parameters[5].Value = model.Picture_PublishMode;
			parameters[6].Value = model.Picture_PutTop;
			parameters[7].Value = model.Picture_Fever;
			parameters[8].Value = model.Picture_Guid;
			parameters[9].Value = model.Picture_Datetime;
			parameters[10].Value = model.Picture_UpDatetime;
			parameters[11].Value = model.Picture_Verify;
			parameters[12].Value = model.Picture_Lock;
			parameters[13].Value = model.Picture_State;
			parameters[14].Value = model.Picture_Delete;
			parameters[15].Value = model.Picture_Count;
			parameters[16].Value = model.Picture_Order;
			parameters[17].Value = model.Picture_Remark;
			parameters[18].Value = model.Picture_Empty;

			// A null scalar maps to 0, so callers can treat 0 as failure; otherwise the identity,
			// which SQL Server types as numeric, is converted with Convert.ToInt32, so a returned
			// 42 becomes the int 42.
			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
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
		public bool Update(ObdeNex.Dd.Model.Dd_Picture model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column is overwritten, so a model with unset properties writes their default
			// values over the stored ones; load the row with GetModel first when only some fields
			// change.
			strSql.Append("update Dd_Picture set ");
			strSql.Append("User_ID=@User_ID,");
			strSql.Append("Picture_Address=@Picture_Address,");
			strSql.Append("Picture_Discription=@Picture_Discription,");
			strSql.Append("Picture_Tag=@Picture_Tag,");
			strSql.Append("Picture_OriginId=@Picture_OriginId,");
			strSql.Append("Picture_PublishMode=@Picture_PublishMode,");
			strSql.Append("Picture_PutTop=@Picture_PutTop,");
			strSql.Append("Picture_Fever=@Picture_Fever,");
			strSql.Append("Picture_Guid=@Picture_Guid,");
			strSql.Append("Picture_Datetime=@Picture_Datetime,");
			strSql.Append("Picture_UpDatetime=@Picture_UpDatetime,");
			strSql.Append("Picture_Verify=@Picture_Verify,");
			strSql.Append("Picture_Lock=@Picture_Lock,");
			strSql.Append("Picture_State=@Picture_State,");
			strSql.Append("Picture_Delete=@Picture_Delete,");
			strSql.Append("Picture_Count=@Picture_Count,");
			strSql.Append("Picture_Order=@Picture_Order,");
			strSql.Append("Picture_Remark=@Picture_Remark,");
			strSql.Append("Picture_Empty=@Picture_Empty");
			strSql.Append(" where Picture_ID=@Picture_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@User_ID", SqlDbType.Int,4),
					new SqlParameter("@Picture_Address", SqlDbType.NVarChar,1000),
					new SqlParameter("@Picture_Discription", SqlDbType.NVarChar,1000),
					new SqlParameter("@Picture_Tag", SqlDbType.VarChar,100),
					new SqlParameter("@Picture_OriginId", SqlDbType.Int,4),
					new SqlParameter("@Picture_PublishMode", SqlDbType.Int,4),
					new SqlParameter("@Picture_PutTop", SqlDbType.Bit,1),
					new SqlParameter("@Picture_Fever", SqlDbType.Int,4),
					new SqlParameter("@Picture_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Picture_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Picture_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Picture_Verify", SqlDbType.Int,4),
					new SqlParameter("@Picture_Lock", SqlDbType.Int,4),
					new SqlParameter("@Picture_State", SqlDbType.Int,4),
					new SqlParameter("@Picture_Delete", SqlDbType.Int,4),
					new SqlParameter("@Picture_Count", SqlDbType.Int,4),
					new SqlParameter("@Picture_Order", SqlDbType.Int,4),
					new SqlParameter("@Picture_Remark", SqlDbType.NText),
					new SqlParameter("@Picture_Empty", SqlDbType.NVarChar,50),
					new SqlParameter("@Picture_ID", SqlDbType.Int,4)};
			// Index 19, the last entry, is Picture_ID and feeds only the where clause, so the
			// model must carry the key of an existing row.
			parameters[0].Value = model.User_ID;
			parameters[1].Value = model.Picture_Address;
			parameters[2].Value = model.Picture_Discription;
			parameters[3].Value = model.Picture_Tag;
			parameters[4].Value = model.Picture_OriginId;
			parameters[5].Value = model.Picture_PublishMode;
			parameters[6].Value = model.Picture_PutTop;
			parameters[7].Value = model.Picture_Fever;
			parameters[8].Value = model.Picture_Guid;
			parameters[9].Value = model.Picture_Datetime;
			parameters[10].Value = model.Picture_UpDatetime;
			parameters[11].Value = model.Picture_Verify;
			parameters[12].Value = model.Picture_Lock;
			parameters[13].Value = model.Picture_State;
			parameters[14].Value = model.Picture_Delete;
			parameters[15].Value = model.Picture_Count;
			parameters[16].Value = model.Picture_Order;
			parameters[17].Value = model.Picture_Remark;
			parameters[18].Value = model.Picture_Empty;
			parameters[19].Value = model.Picture_ID;

			// Returns true only when at least one row matched Picture_ID; an unknown key leaves
			// the table unchanged and yields false.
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
		public bool Delete(int Picture_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Removes rows by Picture_ID and returns true when at least one was deleted, or false
			// when none had that key.
			strSql.Append("delete from Dd_Picture ");
			strSql.Append(" where Picture_ID=@Picture_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Picture_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Picture_ID;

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
		public bool DeleteList(string Picture_IDlist )
		{
			// A null list returns false before any database call.
			if (Picture_IDlist == null)
			{
				return false;
			}
			StringBuilder idList=new StringBuilder();
			// Each comma-separated piece is trimmed and must parse as an int, otherwise the method
			// returns false and nothing is deleted; for " 3, 7 ,12" the rebuilt list is "3,7,12".
			// An empty string or a trailing comma produces an empty piece, which fails TryParse
			// and also returns false.
			foreach (string id in Picture_IDlist.Split(','))
			{
				int value;
				if (!int.TryParse(id.Trim(), out value))
				{
					return false;
				}
				if (idList.Length > 0)
				{
					idList.Append(",");
				}
				idList.Append(value);
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Picture ");
			// Only the re-formatted integers reach the in clause; with the list above the text
			// ends in "where Picture_ID in (3,7,12)".
			strSql.Append(" where Picture_ID in ("+idList.ToString() + ")  ");
			// No parameters are passed because the list has already been reduced to int values
			// joined by commas; the result is true when any of the ids was deleted.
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
		public ObdeNex.Dd.Model.Dd_Picture GetModel(int Picture_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Reads Picture_ID plus the same nineteen columns that Add and Update write; top 1
			// limits the DataSet to at most one row.
			strSql.Append("select  top 1 Picture_ID,User_ID,Picture_Address,Picture_Discription,Picture_Tag,Picture_OriginId,Picture_PublishMode,Picture_PutTop,Picture_Fever,Picture_Guid,Picture_Datetime,Picture_UpDatetime,Picture_Verify,Picture_Lock,Picture_State,Picture_Delete,Picture_Count,Picture_Order,Picture_Remark,Picture_Empty from Dd_Picture ");
			strSql.Append(" where Picture_ID=@Picture_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Picture_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Picture_ID;

			ObdeNex.Dd.Model.Dd_Picture model=new ObdeNex.Dd.Model.Dd_Picture();
			DataSet ds=DbHelperSQL.GetDataSet(strSql.ToString(),parameters);
			// When no row matches, the method returns null and not an empty model, so callers must
			// check for null.
			if(ds.Tables[0].Rows.Count>0)
			{
				// For numeric and date columns a database NULL arrives as DBNull, whose ToString
				// is empty, so the property keeps the model's default and int.Parse is never
				// reached.
				if(ds.Tables[0].Rows[0]["Picture_ID"].ToString()!="")
				{
					model.Picture_ID=int.Parse(ds.Tables[0].Rows[0]["Picture_ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["User_ID"].ToString()!="")
				{
					model.User_ID=int.Parse(ds.Tables[0].Rows[0]["User_ID"].ToString());
				}
				// The DataRow indexer returns DBNull and not null for a NULL column, so this test
				// passes and a NULL string column becomes an empty string.
				if(ds.Tables[0].Rows[0]["Picture_Address"]!=null)
				{
					model.Picture_Address=ds.Tables[0].Rows[0]["Picture_Address"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Picture_Discription"]!=null)
				{
					model.Picture_Discription=ds.Tables[0].Rows[0]["Picture_Discription"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Picture_Tag"]!=null)
				{
					model.Picture_Tag=ds.Tables[0].Rows[0]["Picture_Tag"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Picture_OriginId"].ToString()!="")
				{
					model.Picture_OriginId=int.Parse(ds.Tables[0].Rows[0]["Picture_OriginId"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Picture_PublishMode"].ToString()!="")
				{
					model.Picture_PublishMode=int.Parse(ds.Tables[0].Rows[0]["Picture_PublishMode"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Picture_PutTop"].ToString()!="")
				{
					// A bit column reads back as "True" or "False", so lowercasing matches "true";
					// "1" covers a value that arrives as a number, and anything else sets false.
					if((ds.Tables[0].Rows[0]["Picture_PutTop"].ToString()=="1")||(ds.Tables[0].Rows[0]["Picture_PutTop"].ToString().ToLower()=="true"))
					{
					model.Picture_PutTop=true;
					}
					else
					{
						model.Picture_PutTop=false;
					}
				}
				if(ds.Tables[0].Rows[0]["Picture_Fever"].ToString()!="")
				{
					model.Picture_Fever=int.Parse(ds.Tables[0].Rows[0]["Picture_Fever"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Picture_Guid"]!=null)
				{
					model.Picture_Guid=ds.Tables[0].Rows[0]["Picture_Guid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Picture_Datetime"].ToString()!="")
				{
					// DateTime.Parse reads the text that ToString produced under the same current
					// culture; the default format has no fractional seconds, so those are not
					// carried into the model.
					model.Picture_Datetime=DateTime.Parse(ds.Tables[0].Rows[0]["Picture_Datetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Picture_UpDatetime"].ToString()!="")
				{
					model.Picture_UpDatetime=DateTime.Parse(ds.Tables[0].Rows[0]["Picture_UpDatetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Picture_Verify"].ToString()!="")
				{
					model.Picture_Verify=int.Parse(ds.Tables[0].Rows[0]["Picture_Verify"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Picture_Lock"].ToString()!="")
				{
					model.Picture_Lock=int.Parse(ds.Tables[0].Rows[0]["Picture_Lock"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Picture_State"].ToString()!="")
				{
					model.Picture_State=int.Parse(ds.Tables[0].Rows[0]["Picture_State"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Picture_Delete"].ToString()!="")
				{
					model.Picture_Delete=int.Parse(ds.Tables[0].Rows[0]["Picture_Delete"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Picture_Count"].ToString()!="")
				{
					model.Picture_Count=int.Parse(ds.Tables[0].Rows[0]["Picture_Count"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Picture_Order"].ToString()!="")
				{
					model.Picture_Order=int.Parse(ds.Tables[0].Rows[0]["Picture_Order"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Picture_Remark"]!=null)
				{
					model.Picture_Remark=ds.Tables[0].Rows[0]["Picture_Remark"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Picture_Empty"]!=null)
				{
					model.Picture_Empty=ds.Tables[0].Rows[0]["Picture_Empty"].ToString();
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
			// strWhere is appended verbatim after the word where, so "User_ID=5" gives "... FROM
			// Dd_Picture  where User_ID=5".
			strSql.Append("select Picture_ID,User_ID,Picture_Address,Picture_Discription,Picture_Tag,Picture_OriginId,Picture_PublishMode,Picture_PutTop,Picture_Fever,Picture_Guid,Picture_Datetime,Picture_UpDatetime,Picture_Verify,Picture_Lock,Picture_State,Picture_Delete,Picture_Count,Picture_Order,Picture_Remark,Picture_Empty ");
			strSql.Append(" FROM Dd_Picture ");
			// An empty or whitespace-only strWhere returns every row; a null strWhere throws
			// NullReferenceException from Trim, so pass an empty string for no filter.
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
			// A Top of 0 or less leaves out the top clause and returns every matching row, while
			// Top=10 yields "select  top 10 Picture_ID,...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Picture_ID,User_ID,Picture_Address,Picture_Discription,Picture_Tag,Picture_OriginId,Picture_PublishMode,Picture_PutTop,Picture_Fever,Picture_Guid,Picture_Datetime,Picture_UpDatetime,Picture_Verify,Picture_Lock,Picture_State,Picture_Delete,Picture_Count,Picture_Order,Picture_Remark,Picture_Empty ");
			strSql.Append(" FROM Dd_Picture ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always appended, so filedOrder must be a non-empty sort
			// expression such as "Picture_Order desc"; strWhere follows the same rules as in the
			// single-argument GetList.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.GetDataSet(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
