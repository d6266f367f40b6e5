/*
 * Reads and writes rows of the Dd_Text table in SQL Server through DbHelperSQL. The operations are
 * insert, full-row update, single and batch delete, an existence check, the largest id, loading
 * one row into an ObdeNex.Dd.Model.Dd_Text, and returning row sets as a DataSet. Each method
 * builds its SQL in a StringBuilder, binds values with SqlParameter where it has any, and passes
 * the text to one DbHelperSQL call. The class has no fields, so calls share no state and can be
 * made in any order. The Text_ID returned by Add is the key that Exists, GetModel, Update and
 * Delete take.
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
	/// 数据访问类:Dd_Text
	/// </summary>
	public class Dd_Text
	{
		public Dd_Text()
		{}
		#region BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// The column and table names are passed to the helper as plain strings, so they must match
		// the Dd_Text schema used by the other queries in this class.
		return DbHelperSQL.GetMaxID("Text_ID", "Dd_Text"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Text_ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Dd_Text");
			strSql.Append(" where Text_ID=@Text_ID");
			// The parameter is declared first and its value is assigned by index afterwards; index
			// 0 is the only slot and binds @Text_ID.
			SqlParameter[] parameters = {
					new SqlParameter("@Text_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Text_ID;

			// count(1) returns the number of rows with this key, and GetExists turns that count
			// into the result.
			return DbHelperSQL.GetExists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Text model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Dd_Text(");
			// Text_ID is left out of the column list because the database generates it; the
			// statement appended below reads the generated value back.
			strSql.Append("User_ID,Text_Title,Text_Content,Text_Tag,Text_OriginId,Text_PublishMode,Text_PutTop,Text_Fever,Text_Guid,Text_Datetime,Text_UpDatetime,Text_Verify,Text_Lock,Text_State,Text_Delete,Text_Count,Text_Order,Text_Remark,Text_Empty)");
			strSql.Append(" values (");
			strSql.Append("@User_ID,@Text_Title,@Text_Content,@Text_Tag,@Text_OriginId,@Text_PublishMode,@Text_PutTop,@Text_Fever,@Text_Guid,@Text_Datetime,@Text_UpDatetime,@Text_Verify,@Text_Lock,@Text_State,@Text_Delete,@Text_Count,@Text_Order,@Text_Remark,@Text_Empty)");
			// The insert and the select run as one batch, so GetSingle receives the identity value
			// produced by this insert as the scalar result.
			strSql.Append(";select @@IDENTITY");
			// The array order must match the index assignments below, so index 0 is User_ID and
			// index 18 is Text_Empty. The sizes set the parameter lengths, for example 50
			// characters for the title and 4000 for the content.
			SqlParameter[] parameters = {
					new SqlParameter("@User_ID", SqlDbType.Int,4),
					new SqlParameter("@Text_Title", SqlDbType.NVarChar,50),
					new SqlParameter("@Text_Content", SqlDbType.NVarChar,4000),
					new SqlParameter("@Text_Tag", SqlDbType.NVarChar,100),
					new SqlParameter("@Text_OriginId", SqlDbType.Int,4),
					new SqlParameter("@Text_PublishMode", SqlDbType.Int,4),
					new SqlParameter("@Text_PutTop", SqlDbType.Bit,1),
					new SqlParameter("@Text_Fever", SqlDbType.Int,4),
					new SqlParameter("@Text_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Text_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Text_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Text_Verify", SqlDbType.Int,4),
					new SqlParameter("@Text_Lock", SqlDbType.Int,4),
					new SqlParameter("@Text_State", SqlDbType.Int,4),
					new SqlParameter("@Text_Delete", SqlDbType.Int,4),
					new SqlParameter("@Text_Count", SqlDbType.Int,4),
					new SqlParameter("@Text_Order", SqlDbType.Int,4),
					new SqlParameter("@Text_Remark", SqlDbType.NText),
					new SqlParameter("@Text_Empty", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.User_ID;
			parameters[1].Value = model.Text_Title;
			parameters[2].Value = model.Text_Content;
			parameters[3].Value = model.Text_Tag;
			parameters[4].Value = model.Text_OriginId;
			parameters[5].Value = model.Text_PublishMode;
			parameters[6].Value = model.Text_PutTop;
			parameters[7].Value = model.Text_Fever;
			parameters[8].Value = model.Text_Guid;
			parameters[9].Value = model.Text_Datetime;
			parameters[10].Value = model.Text_UpDatetime;
			parameters[11].Value = model.Text_Verify;
			parameters[12].Value = model.Text_Lock;
			parameters[13].Value = model.Text_State;
			parameters[14].Value = model.Text_Delete;
			parameters[15].Value = model.Text_Count;
			parameters[16].Value = model.Text_Order;
			parameters[17].Value = model.Text_Remark;
			parameters[18].Value = model.Text_Empty;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// When no scalar comes back, 0 is returned, which callers can read as "no id".
			if (obj == null)
			{
				return 0;
			}
			else
			{
				// SQL Server returns @@IDENTITY as a numeric value, so it is converted with
				// Convert.ToInt32 instead of being cast directly.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Text model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column is overwritten from the model. Load the full row with GetModel and
			// change only the needed properties, or any field left at its default is written back
			// as that default.
			strSql.Append("update Dd_Text set ");
			strSql.Append("User_ID=@User_ID,");
			strSql.Append("Text_Title=@Text_Title,");
			strSql.Append("Text_Content=@Text_Content,");
			strSql.Append("Text_Tag=@Text_Tag,");
			strSql.Append("Text_OriginId=@Text_OriginId,");
			strSql.Append("Text_PublishMode=@Text_PublishMode,");
			strSql.Append("Text_PutTop=@Text_PutTop,");
			strSql.Append("Text_Fever=@Text_Fever,");
			strSql.Append("Text_Guid=@Text_Guid,");
			strSql.Append("Text_Datetime=@Text_Datetime,");
			strSql.Append("Text_UpDatetime=@Text_UpDatetime,");
			strSql.Append("Text_Verify=@Text_Verify,");
			strSql.Append("Text_Lock=@Text_Lock,");
			strSql.Append("Text_State=@Text_State,");
			strSql.Append("Text_Delete=@Text_Delete,");
			strSql.Append("Text_Count=@Text_Count,");
			strSql.Append("Text_Order=@Text_Order,");
			strSql.Append("Text_Remark=@Text_Remark,");
			strSql.Append("Text_Empty=@Text_Empty");
			strSql.Append(" where Text_ID=@Text_ID");
			// @Text_ID is the twentieth parameter (index 19). It is used only in the WHERE clause
			// and is never updated.
			SqlParameter[] parameters = {
					new SqlParameter("@User_ID", SqlDbType.Int,4),
					new SqlParameter("@Text_Title", SqlDbType.NVarChar,50),
					new SqlParameter("@Text_Content", SqlDbType.NVarChar,4000),
					new SqlParameter("@Text_Tag", SqlDbType.NVarChar,100),
					new SqlParameter("@Text_OriginId", SqlDbType.Int,4),
					new SqlParameter("@Text_PublishMode", SqlDbType.Int,4),
					new SqlParameter("@Text_PutTop", SqlDbType.Bit,1),
					new SqlParameter("@Text_Fever", SqlDbType.Int,4),
					new SqlParameter("@Text_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Text_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Text_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Text_Verify", SqlDbType.Int,4),
					new SqlParameter("@Text_Lock", SqlDbType.Int,4),
					new SqlParameter("@Text_State", SqlDbType.Int,4),
					new SqlParameter("@Text_Delete", SqlDbType.Int,4),
					new SqlParameter("@Text_Count", SqlDbType.Int,4),
					new SqlParameter("@Text_Order", SqlDbType.Int,4),
					new SqlParameter("@Text_Remark", SqlDbType.NText),
					new SqlParameter("@Text_Empty", SqlDbType.NVarChar,50),
					new SqlParameter("@Text_ID", SqlDbType.Int,4)};
			parameters[0].Value = model.User_ID;
			parameters[1].Value = model.Text_Title;
			parameters[2].Value = model.Text_Content;
			parameters[3].Value = model.Text_Tag;
			parameters[4].Value = model.Text_OriginId;
			parameters[5].Value = model.Text_PublishMode;
			parameters[6].Value = model.Text_PutTop;
			parameters[7].Value = model.Text_Fever;
			parameters[8].Value = model.Text_Guid;
			parameters[9].Value = model.Text_Datetime;
			parameters[10].Value = model.Text_UpDatetime;
			parameters[11].Value = model.Text_Verify;
			parameters[12].Value = model.Text_Lock;
			parameters[13].Value = model.Text_State;
			parameters[14].Value = model.Text_Delete;
			parameters[15].Value = model.Text_Count;
			parameters[16].Value = model.Text_Order;
			parameters[17].Value = model.Text_Remark;
			parameters[18].Value = model.Text_Empty;
			parameters[19].Value = model.Text_ID;

			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// The result is false when no row has the model's Text_ID, for example an id of 0 from
			// an unsaved model.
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
		public bool Delete(int Text_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Text ");
			strSql.Append(" where Text_ID=@Text_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Text_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Text_ID;

			// The result is true only if at least one row with this key was removed; a missing id
			// gives false.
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
		public bool DeleteList(string Text_IDlist )
		{
			// A null list becomes an empty string. Split then yields one empty item, TryParse
			// rejects it, and the method returns false without running any SQL.
			string[] idItems = (Text_IDlist ?? "").Split(',');
			StringBuilder idList = new StringBuilder();
			foreach (string idItem in idItems)
			{
				int id;
				// Every item must parse as an int after trimming, or nothing is deleted. For
				// example, "3, 7" rebuilds as "3,7", while "3,7," fails on its empty last item and
				// returns false.
				if (!int.TryParse(idItem.Trim(), out id))
				{
					return false;
				}
				if (idList.Length > 0)
				{
					idList.Append(",");
				}
				idList.Append(id);
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Text ");
			// The IN list is built by concatenation, but only integers rebuilt from TryParse reach
			// it, never the caller's raw text.
			strSql.Append(" where Text_ID in ("+idList.ToString() + ")  ");
			// This call takes no parameters because the ids are already written into the SQL text.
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
		public ObdeNex.Dd.Model.Dd_Text GetModel(int Text_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 limits the result to a single row; the key is expected to be unique.
			strSql.Append("select  top 1 Text_ID,User_ID,Text_Title,Text_Content,Text_Tag,Text_OriginId,Text_PublishMode,Text_PutTop,Text_Fever,Text_Guid,Text_Datetime,Text_UpDatetime,Text_Verify,Text_Lock,Text_State,Text_Delete,Text_Count,Text_Order,Text_Remark,Text_Empty from Dd_Text ");
			strSql.Append(" where Text_ID=@Text_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Text_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Text_ID;

			// The model is created before the query, but it is returned only if a row was found;
			// otherwise the method returns null.
			ObdeNex.Dd.Model.Dd_Text model=new ObdeNex.Dd.Model.Dd_Text();
			DataSet ds=DbHelperSQL.GetDataSet(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// A NULL cell holds DBNull, whose ToString is an empty string, so this check skips
				// NULL columns and leaves the model's default value in place.
				if(ds.Tables[0].Rows[0]["Text_ID"].ToString()!="")
				{
					model.Text_ID=int.Parse(ds.Tables[0].Rows[0]["Text_ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["User_ID"].ToString()!="")
				{
					model.User_ID=int.Parse(ds.Tables[0].Rows[0]["User_ID"].ToString());
				}
				// String columns are tested against null rather than an empty string. A NULL cell
				// still passes this test and is stored as an empty string through DBNull.ToString.
				if(ds.Tables[0].Rows[0]["Text_Title"]!=null)
				{
					model.Text_Title=ds.Tables[0].Rows[0]["Text_Title"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Text_Content"]!=null)
				{
					model.Text_Content=ds.Tables[0].Rows[0]["Text_Content"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Text_Tag"]!=null)
				{
					model.Text_Tag=ds.Tables[0].Rows[0]["Text_Tag"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Text_OriginId"].ToString()!="")
				{
					model.Text_OriginId=int.Parse(ds.Tables[0].Rows[0]["Text_OriginId"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Text_PublishMode"].ToString()!="")
				{
					model.Text_PublishMode=int.Parse(ds.Tables[0].Rows[0]["Text_PublishMode"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Text_PutTop"].ToString()!="")
				{
					// A bit cell reads as a bool whose ToString is "True" or "False", hence
					// ToLower. A "1" string is also treated as true, and anything else becomes
					// false.
					if((ds.Tables[0].Rows[0]["Text_PutTop"].ToString()=="1")||(ds.Tables[0].Rows[0]["Text_PutTop"].ToString().ToLower()=="true"))
					{
						model.Text_PutTop=true;
					}
					else
					{
						model.Text_PutTop=false;
					}
				}
				if(ds.Tables[0].Rows[0]["Text_Fever"].ToString()!="")
				{
					model.Text_Fever=int.Parse(ds.Tables[0].Rows[0]["Text_Fever"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Text_Guid"]!=null)
				{
					model.Text_Guid=ds.Tables[0].Rows[0]["Text_Guid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Text_Datetime"].ToString()!="")
				{
					// The value goes through text and back, so parsing depends on the current
					// culture matching the one ToString used.
					model.Text_Datetime=DateTime.Parse(ds.Tables[0].Rows[0]["Text_Datetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Text_UpDatetime"].ToString()!="")
				{
					model.Text_UpDatetime=DateTime.Parse(ds.Tables[0].Rows[0]["Text_UpDatetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Text_Verify"].ToString()!="")
				{
					model.Text_Verify=int.Parse(ds.Tables[0].Rows[0]["Text_Verify"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Text_Lock"].ToString()!="")
				{
					model.Text_Lock=int.Parse(ds.Tables[0].Rows[0]["Text_Lock"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Text_State"].ToString()!="")
				{
					model.Text_State=int.Parse(ds.Tables[0].Rows[0]["Text_State"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Text_Delete"].ToString()!="")
				{
					model.Text_Delete=int.Parse(ds.Tables[0].Rows[0]["Text_Delete"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Text_Count"].ToString()!="")
				{
					model.Text_Count=int.Parse(ds.Tables[0].Rows[0]["Text_Count"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Text_Order"].ToString()!="")
				{
					model.Text_Order=int.Parse(ds.Tables[0].Rows[0]["Text_Order"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Text_Remark"]!=null)
				{
					model.Text_Remark=ds.Tables[0].Rows[0]["Text_Remark"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Text_Empty"]!=null)
				{
					model.Text_Empty=ds.Tables[0].Rows[0]["Text_Empty"].ToString();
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
			strSql.Append("select Text_ID,User_ID,Text_Title,Text_Content,Text_Tag,Text_OriginId,Text_PublishMode,Text_PutTop,Text_Fever,Text_Guid,Text_Datetime,Text_UpDatetime,Text_Verify,Text_Lock,Text_State,Text_Delete,Text_Count,Text_Order,Text_Remark,Text_Empty ");
			strSql.Append(" FROM Dd_Text ");
			// strWhere is raw SQL appended after WHERE. An empty or whitespace-only string returns
			// the whole table, and a null value throws on Trim.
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
			// Zero or a negative Top adds no limit. For example, Top=10 produces "select  top 10
			// Text_ID,…" and Top=0 returns all matching rows.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Text_ID,User_ID,Text_Title,Text_Content,Text_Tag,Text_OriginId,Text_PublishMode,Text_PutTop,Text_Fever,Text_Guid,Text_Datetime,Text_UpDatetime,Text_Verify,Text_Lock,Text_State,Text_Delete,Text_Count,Text_Order,Text_Remark,Text_Empty ");
			strSql.Append(" FROM Dd_Text ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The ORDER BY clause is always emitted, so filedOrder must hold an order expression
			// such as "Text_ID desc". An empty value leaves the statement ending in "order by ".
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.GetDataSet(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
