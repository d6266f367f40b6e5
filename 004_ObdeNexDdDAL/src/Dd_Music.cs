/*
 * Reads and writes rows of the Dd_Music table. Each method builds a SQL statement in a
 * StringBuilder and passes it to the static DbHelperSQL helper, which returns a scalar, a row
 * count or a DataSet. Add and Update copy Model.Dd_Music properties into SqlParameter arrays by
 * position, and GetModel copies one result row back onto a new model. The class has no fields, so
 * its methods can be called in any order, and Music_ID is the key used for lookups. DeleteList and
 * both GetList overloads put caller text into the SQL instead of binding it as a parameter.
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
	/// 数据访问类:Dd_Music
	/// </summary>
	public class Dd_Music
	{
		public Dd_Music()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// The table and column names are plain strings, so renaming either in the schema means
		// changing them here too.
		return DotNet.FrameWork.Data.DbHelperSQL.GetMaxID("Music_ID", "Dd_Music"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Music_ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Dd_Music");
			strSql.Append(" where Music_ID=@Music_ID");
			// Music_ID is bound as a parameter, not concatenated into the SQL. GetExists turns the
			// count(1) result into the returned bool.
			SqlParameter[] parameters = {
					new SqlParameter("@Music_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Music_ID;

			return DotNet.FrameWork.Data.DbHelperSQL.GetExists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(ObdeNex.Dd.Model.Dd_Music model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Dd_Music(");
			// The column order here must match the value order below and the parameter indices
			// used to fill them. Adding a column means changing all three together.
			strSql.Append("User_ID,Music_Address,Music_Description,Music_Tag,Music_OriginId,Music_PublishMode,Music_PutTop,Music_Fever,Music_Guid,Music_Datetime,Music_UpDatetime,Music_Verify,Music_Lock,Music_State,Music_Delete,Music_Count,Music_Order,Music_Remark)");
			strSql.Append(" values (");
			// Music_Guid gets its value from NEWID() on the server, so the value put into
			// parameters[8] is bound but never used by this insert.
			strSql.Append("@User_ID,@Music_Address,@Music_Description,@Music_Tag,@Music_OriginId,@Music_PublishMode,@Music_PutTop,@Music_Fever,NEWID(),@Music_Datetime,@Music_UpDatetime,@Music_Verify,@Music_Lock,@Music_State,@Music_Delete,@Music_Count,@Music_Order,@Music_Remark)");
			// The second statement returns the last identity value created in this session.
			// GetSingle reads it as the first column of the first row.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@User_ID", SqlDbType.Int,4),
					new SqlParameter("@Music_Address", SqlDbType.NVarChar,1000),
					new SqlParameter("@Music_Description", SqlDbType.NVarChar,1000),
					new SqlParameter("@Music_Tag", SqlDbType.VarChar,100),
					new SqlParameter("@Music_OriginId", SqlDbType.Int,4),
					new SqlParameter("@Music_PublishMode", SqlDbType.Int,4),
					new SqlParameter("@Music_PutTop", SqlDbType.Bit,1),
					new SqlParameter("@Music_Fever", SqlDbType.Int,4),
					new SqlParameter("@Music_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Music_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Music_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Music_Verify", SqlDbType.Int,4),
					new SqlParameter("@Music_Lock", SqlDbType.Int,4),
					new SqlParameter("@Music_State", SqlDbType.Int,4),
					new SqlParameter("@Music_Delete", SqlDbType.Int,4),
					new SqlParameter("@Music_Count", SqlDbType.Int,4),
					new SqlParameter("@Music_Order", SqlDbType.Int,4),
					new SqlParameter("@Music_Remark", SqlDbType.NText)};
			// Indices follow the array above one to one. Inserting a parameter in the middle
			// shifts every later index.
			parameters[0].Value = model.User_ID;
			parameters[1].Value = model.Music_Address;
			parameters[2].Value = model.Music_Description;
			parameters[3].Value = model.Music_Tag;
			parameters[4].Value = model.Music_OriginId;
			parameters[5].Value = model.Music_PublishMode;
			parameters[6].Value = model.Music_PutTop;
			parameters[7].Value = model.Music_Fever;
			parameters[8].Value = model.Music_Guid;
			parameters[9].Value = model.Music_Datetime;
			parameters[10].Value = model.Music_UpDatetime;
			parameters[11].Value = model.Music_Verify;
			parameters[12].Value = model.Music_Lock;
			parameters[13].Value = model.Music_State;
			parameters[14].Value = model.Music_Delete;
			parameters[15].Value = model.Music_Count;
			parameters[16].Value = model.Music_Order;
			parameters[17].Value = model.Music_Remark;

			object obj = DotNet.FrameWork.Data.DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null scalar means no identity came back, and 0 is returned to signal that to the
			// caller.
			if (obj == null)
			{
				return 0;
			}
			else
			{
				// @@IDENTITY comes back as a numeric value, so Convert.ToInt32 is used instead of
				// a cast. For example, a boxed 42 becomes 42.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Music model)
		{
			// Every column is overwritten from the model, including Music_Guid, unlike in Add.
			// Properties the caller never set are written as the model's default values.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Dd_Music set ");
			strSql.Append("User_ID=@User_ID,");
			strSql.Append("Music_Address=@Music_Address,");
			strSql.Append("Music_Description=@Music_Description,");
			strSql.Append("Music_Tag=@Music_Tag,");
			strSql.Append("Music_OriginId=@Music_OriginId,");
			strSql.Append("Music_PublishMode=@Music_PublishMode,");
			strSql.Append("Music_PutTop=@Music_PutTop,");
			strSql.Append("Music_Fever=@Music_Fever,");
			strSql.Append("Music_Guid=@Music_Guid,");
			strSql.Append("Music_Datetime=@Music_Datetime,");
			strSql.Append("Music_UpDatetime=@Music_UpDatetime,");
			strSql.Append("Music_Verify=@Music_Verify,");
			strSql.Append("Music_Lock=@Music_Lock,");
			strSql.Append("Music_State=@Music_State,");
			strSql.Append("Music_Delete=@Music_Delete,");
			strSql.Append("Music_Count=@Music_Count,");
			strSql.Append("Music_Order=@Music_Order,");
			strSql.Append("Music_Remark=@Music_Remark");
			strSql.Append(" where Music_ID=@Music_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@User_ID", SqlDbType.Int,4),
					new SqlParameter("@Music_Address", SqlDbType.NVarChar,1000),
					new SqlParameter("@Music_Description", SqlDbType.NVarChar,1000),
					new SqlParameter("@Music_Tag", SqlDbType.VarChar,100),
					new SqlParameter("@Music_OriginId", SqlDbType.Int,4),
					new SqlParameter("@Music_PublishMode", SqlDbType.Int,4),
					new SqlParameter("@Music_PutTop", SqlDbType.Bit,1),
					new SqlParameter("@Music_Fever", SqlDbType.Int,4),
					new SqlParameter("@Music_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Music_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Music_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Music_Verify", SqlDbType.Int,4),
					new SqlParameter("@Music_Lock", SqlDbType.Int,4),
					new SqlParameter("@Music_State", SqlDbType.Int,4),
					new SqlParameter("@Music_Delete", SqlDbType.Int,4),
					new SqlParameter("@Music_Count", SqlDbType.Int,4),
					new SqlParameter("@Music_Order", SqlDbType.Int,4),
					new SqlParameter("@Music_Remark", SqlDbType.NText),
					new SqlParameter("@Music_ID", SqlDbType.Int,4)};
			parameters[0].Value = model.User_ID;
			parameters[1].Value = model.Music_Address;
			parameters[2].Value = model.Music_Description;
			parameters[3].Value = model.Music_Tag;
			parameters[4].Value = model.Music_OriginId;
			parameters[5].Value = model.Music_PublishMode;
			parameters[6].Value = model.Music_PutTop;
			parameters[7].Value = model.Music_Fever;
			parameters[8].Value = model.Music_Guid;
			parameters[9].Value = model.Music_Datetime;
			parameters[10].Value = model.Music_UpDatetime;
			parameters[11].Value = model.Music_Verify;
			parameters[12].Value = model.Music_Lock;
			parameters[13].Value = model.Music_State;
			parameters[14].Value = model.Music_Delete;
			parameters[15].Value = model.Music_Count;
			parameters[16].Value = model.Music_Order;
			parameters[17].Value = model.Music_Remark;
			// Music_ID is bound last because it is used only in the WHERE clause, not in the SET
			// list.
			parameters[18].Value = model.Music_ID;

			int rows=DotNet.FrameWork.Data.DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// Zero affected rows means no row had this Music_ID, and that is reported as false.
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
		public bool Delete(int Music_ID)
		{
			
			// Deletes by key with a bound parameter. The result is true only if at least one row
			// was removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Music ");
			strSql.Append(" where Music_ID=@Music_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Music_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Music_ID;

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
		public bool DeleteList(string Music_IDlist )
		{
			// Splits the input on commas, trims spaces and single quotes from each piece, and
			// keeps only pieces that parse as int. For example, "3, '7',x,,12" becomes "3,7,12". A
			// null input is treated as an empty string.
			StringBuilder idList=new StringBuilder();
			foreach(string id in (Music_IDlist ?? "").Split(','))
			{
				int value;
				if(int.TryParse(id.Trim(' ','\''),out value))
				{
					if(idList.Length>0)
					{
						idList.Append(",");
					}
					idList.Append(value);
				}
			}
			// If no id survives parsing, false is returned without running any query.
			if(idList.Length==0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Music ");
			// The list is joined into the IN clause as text because it has a variable length. Only
			// values produced by int.TryParse reach it, so it holds digits, minus signs and
			// commas.
			strSql.Append(" where Music_ID in ("+idList.ToString() + ")  ");
			// No parameters are needed here, so the parameterless ExecuteSqlInt overload is used.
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
		public ObdeNex.Dd.Model.Dd_Music GetModel(int Music_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Music_ID identifies the row, and top 1 limits the result to one row in any case.
			strSql.Append("select  top 1 Music_ID,User_ID,Music_Address,Music_Description,Music_Tag,Music_OriginId,Music_PublishMode,Music_PutTop,Music_Fever,Music_Guid,Music_Datetime,Music_UpDatetime,Music_Verify,Music_Lock,Music_State,Music_Delete,Music_Count,Music_Order,Music_Remark from Dd_Music ");
			strSql.Append(" where Music_ID=@Music_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Music_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Music_ID;

			ObdeNex.Dd.Model.Dd_Music model=new ObdeNex.Dd.Model.Dd_Music();
			DataSet ds=DotNet.FrameWork.Data.DbHelperSQL.GetDataSet(strSql.ToString(),parameters);
			// An empty result skips the mapping and returns null.
			if(ds.Tables[0].Rows.Count>0)
			{
				// DBNull.ToString() gives "", so numeric, bool and date columns that are NULL are
				// skipped and keep the model's default values.
				if(ds.Tables[0].Rows[0]["Music_ID"].ToString()!="")
				{
					model.Music_ID=int.Parse(ds.Tables[0].Rows[0]["Music_ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["User_ID"].ToString()!="")
				{
					model.User_ID=int.Parse(ds.Tables[0].Rows[0]["User_ID"].ToString());
				}
				// A DataRow cell holds DBNull, not null, so this check always passes. A NULL
				// string column becomes "" on the model.
				if(ds.Tables[0].Rows[0]["Music_Address"]!=null)
				{
					model.Music_Address=ds.Tables[0].Rows[0]["Music_Address"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Music_Description"]!=null)
				{
					model.Music_Description=ds.Tables[0].Rows[0]["Music_Description"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Music_Tag"]!=null)
				{
					model.Music_Tag=ds.Tables[0].Rows[0]["Music_Tag"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Music_OriginId"].ToString()!="")
				{
					model.Music_OriginId=int.Parse(ds.Tables[0].Rows[0]["Music_OriginId"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Music_PublishMode"].ToString()!="")
				{
					model.Music_PublishMode=int.Parse(ds.Tables[0].Rows[0]["Music_PublishMode"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Music_PutTop"].ToString()!="")
				{
					// SqlClient returns a bit column as a bool, whose text is "True". Lowercasing
					// it matches "true". The "1" test also accepts the numeric form.
					if((ds.Tables[0].Rows[0]["Music_PutTop"].ToString()=="1")||(ds.Tables[0].Rows[0]["Music_PutTop"].ToString().ToLower()=="true"))
					{
						model.Music_PutTop=true;
					}
					else
					{
						model.Music_PutTop=false;
					}
				}
				if(ds.Tables[0].Rows[0]["Music_Fever"].ToString()!="")
				{
					model.Music_Fever=int.Parse(ds.Tables[0].Rows[0]["Music_Fever"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Music_Guid"]!=null)
				{
					model.Music_Guid=ds.Tables[0].Rows[0]["Music_Guid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Music_Datetime"].ToString()!="")
				{
					// The value goes through a string, so ToString and DateTime.Parse both use the
					// current culture.
					model.Music_Datetime=DateTime.Parse(ds.Tables[0].Rows[0]["Music_Datetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Music_UpDatetime"].ToString()!="")
				{
					model.Music_UpDatetime=DateTime.Parse(ds.Tables[0].Rows[0]["Music_UpDatetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Music_Verify"].ToString()!="")
				{
					model.Music_Verify=int.Parse(ds.Tables[0].Rows[0]["Music_Verify"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Music_Lock"].ToString()!="")
				{
					model.Music_Lock=int.Parse(ds.Tables[0].Rows[0]["Music_Lock"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Music_State"].ToString()!="")
				{
					model.Music_State=int.Parse(ds.Tables[0].Rows[0]["Music_State"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Music_Delete"].ToString()!="")
				{
					model.Music_Delete=int.Parse(ds.Tables[0].Rows[0]["Music_Delete"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Music_Count"].ToString()!="")
				{
					model.Music_Count=int.Parse(ds.Tables[0].Rows[0]["Music_Count"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Music_Order"].ToString()!="")
				{
					model.Music_Order=int.Parse(ds.Tables[0].Rows[0]["Music_Order"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Music_Remark"]!=null)
				{
					model.Music_Remark=ds.Tables[0].Rows[0]["Music_Remark"].ToString();
				}
				return model;
			}
			else
			{
				// Callers get null, not an empty model, when no row matches.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Music_ID,User_ID,Music_Address,Music_Description,Music_Tag,Music_OriginId,Music_PublishMode,Music_PutTop,Music_Fever,Music_Guid,Music_Datetime,Music_UpDatetime,Music_Verify,Music_Lock,Music_State,Music_Delete,Music_Count,Music_Order,Music_Remark ");
			strSql.Append(" FROM Dd_Music ");
			// strWhere is raw SQL put after " where " and must not be null, because Trim is called
			// on it. A blank string returns every row.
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
			// A Top of zero or less leaves out the TOP clause, so all matching rows are returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Music_ID,User_ID,Music_Address,Music_Description,Music_Tag,Music_OriginId,Music_PublishMode,Music_PutTop,Music_Fever,Music_Guid,Music_Datetime,Music_UpDatetime,Music_Verify,Music_Lock,Music_State,Music_Delete,Music_Count,Music_Order,Music_Remark ");
			strSql.Append(" FROM Dd_Music ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The ORDER BY clause is always added, so filedOrder must contain a sort expression.
			// For example, Top=10, strWhere "User_ID=5" and filedOrder "Music_Order desc" produce
			// "select  top 10 Music_ID,... FROM Dd_Music  where User_ID=5 order by Music_Order
			// desc".
			strSql.Append(" order by " + filedOrder);
			return DotNet.FrameWork.Data.DbHelperSQL.GetDataSet(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
