/*
 * Maps rows of the Dd_Video table to and from the Dd_Video model by building SQL text and passing
 * it to the static DbHelperSQL helper. Single-row methods bind typed SqlParameters, and each value
 * is assigned by the same array index its parameter was declared at. The list methods splice
 * caller strings into the query text instead. The class holds no state, so its methods may be
 * called in any order; the id that Add returns is the key that Exists, GetModel, Update and Delete
 * take.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DotNet.FrameWork.Data;
namespace ObdeNex.Dd.DAL
{
	/// <summary>
	/// 数据访问类:Dd_Video
	/// </summary>
	public class Dd_Video
	{
		public Dd_Video()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			// Passes the key column and table name to the helper, which decides how the value is
			// computed.
			return DotNet.FrameWork.Data.DbHelperSQL.GetMaxID("Video_ID", "Dd_Video"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Video_ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Dd_Video");
			strSql.Append(" where Video_ID=@Video_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Video_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Video_ID;

			// The helper turns the count(1) result into a bool.
			return DotNet.FrameWork.Data.DbHelperSQL.GetExists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Video model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Dd_Video(");
			// Video_ID is left out of the column list because the database assigns it, and the
			// trailing select reads it back.
			strSql.Append("User_ID,Video_Address,Video_Radiourl,Video_Imageurl,Video_Description,Video_Tag,Video_OriginId,Video_PublishMode,Video_PutTop,Video_Fever,Video_Guid,Video_Datetime,Video_UpDatetime,Video_Verify,Video_Lock,Video_State,Video_Delete,Video_Count,Video_Order,Video_Remark)");
			strSql.Append(" values (");
			strSql.Append("@User_ID,@Video_Address,@Video_Radiourl,@Video_Imageurl,@Video_Description,@Video_Tag,@Video_OriginId,@Video_PublishMode,@Video_PutTop,@Video_Fever,@Video_Guid,@Video_Datetime,@Video_UpDatetime,@Video_Verify,@Video_Lock,@Video_State,@Video_Delete,@Video_Count,@Video_Order,@Video_Remark)");
			// Running this in the same batch as the insert makes the scalar result of GetSingle
			// the identity value produced by that insert.
			strSql.Append(";select @@IDENTITY");
			// A parameter's position here is the index used to set its value below, so a new
			// column must go in the same place in the column list, the values list, this array and
			// the assignments.
			SqlParameter[] parameters = {
					new SqlParameter("@User_ID", SqlDbType.Int,4),
					new SqlParameter("@Video_Address", SqlDbType.NVarChar,100),
					new SqlParameter("@Video_Radiourl", SqlDbType.NVarChar,100),
					new SqlParameter("@Video_Imageurl", SqlDbType.NVarChar,150),
					new SqlParameter("@Video_Description", SqlDbType.NVarChar,1000),
					new SqlParameter("@Video_Tag", SqlDbType.VarChar,100),
					new SqlParameter("@Video_OriginId", SqlDbType.Int,4),
					new SqlParameter("@Video_PublishMode", SqlDbType.Int,4),
					new SqlParameter("@Video_PutTop", SqlDbType.Bit,1),
					new SqlParameter("@Video_Fever", SqlDbType.Int,4),
					new SqlParameter("@Video_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Video_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Video_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Video_Verify", SqlDbType.Int,4),
					new SqlParameter("@Video_Lock", SqlDbType.Int,4),
					new SqlParameter("@Video_State", SqlDbType.Int,4),
					new SqlParameter("@Video_Delete", SqlDbType.Int,4),
					new SqlParameter("@Video_Count", SqlDbType.Int,4),
					new SqlParameter("@Video_Order", SqlDbType.Int,4),
					new SqlParameter("@Video_Remark", SqlDbType.NText)};
			parameters[0].Value = model.User_ID;
			parameters[1].Value = model.Video_Address;
			parameters[2].Value = model.Video_Radiourl;
			parameters[3].Value = model.Video_Imageurl;
			parameters[4].Value = model.Video_Description;
			parameters[5].Value = model.Video_Tag;
			parameters[6].Value = model.Video_OriginId;
			parameters[7].Value = model.Video_PublishMode;
			// Video_PutTop is the only Bit parameter; GetModel reads it back as a bool from either
			// "1" or "true".
			parameters[8].Value = model.Video_PutTop;
			parameters[9].Value = model.Video_Fever;
			parameters[10].Value = model.Video_Guid;
			parameters[11].Value = model.Video_Datetime;
			parameters[12].Value = model.Video_UpDatetime;
			parameters[13].Value = model.Video_Verify;
			parameters[14].Value = model.Video_Lock;
			parameters[15].Value = model.Video_State;
			parameters[16].Value = model.Video_Delete;
			parameters[17].Value = model.Video_Count;
			parameters[18].Value = model.Video_Order;
			parameters[19].Value = model.Video_Remark;

			object obj = DotNet.FrameWork.Data.DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null scalar becomes 0, so callers get 0 rather than an exception when no id comes
			// back.
			if (obj == null)
			{
				return 0;
			}
			else
			{
				// @@IDENTITY is a SQL numeric and arrives as a decimal, so Convert.ToInt32 is
				// used; for example 42m becomes 42.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Video model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column except Video_ID is overwritten from the model, so any field the caller
			// left unset is written with the model's default value.
			strSql.Append("update Dd_Video set ");
			strSql.Append("User_ID=@User_ID,");
			strSql.Append("Video_Address=@Video_Address,");
			strSql.Append("Video_Radiourl=@Video_Radiourl,");
			strSql.Append("Video_Imageurl=@Video_Imageurl,");
			strSql.Append("Video_Description=@Video_Description,");
			strSql.Append("Video_Tag=@Video_Tag,");
			strSql.Append("Video_OriginId=@Video_OriginId,");
			strSql.Append("Video_PublishMode=@Video_PublishMode,");
			strSql.Append("Video_PutTop=@Video_PutTop,");
			strSql.Append("Video_Fever=@Video_Fever,");
			strSql.Append("Video_Guid=@Video_Guid,");
			strSql.Append("Video_Datetime=@Video_Datetime,");
			strSql.Append("Video_UpDatetime=@Video_UpDatetime,");
			strSql.Append("Video_Verify=@Video_Verify,");
			strSql.Append("Video_Lock=@Video_Lock,");
			strSql.Append("Video_State=@Video_State,");
			strSql.Append("Video_Delete=@Video_Delete,");
			strSql.Append("Video_Count=@Video_Count,");
			strSql.Append("Video_Order=@Video_Order,");
			strSql.Append("Video_Remark=@Video_Remark");
			strSql.Append(" where Video_ID=@Video_ID");
			// The order matches Add, with @Video_ID appended at index 20 for the where clause.
			SqlParameter[] parameters = {
					new SqlParameter("@User_ID", SqlDbType.Int,4),
					new SqlParameter("@Video_Address", SqlDbType.NVarChar,100),
					new SqlParameter("@Video_Radiourl", SqlDbType.NVarChar,100),
					new SqlParameter("@Video_Imageurl", SqlDbType.NVarChar,150),
					new SqlParameter("@Video_Description", SqlDbType.NVarChar,1000),
					new SqlParameter("@Video_Tag", SqlDbType.VarChar,100),
					new SqlParameter("@Video_OriginId", SqlDbType.Int,4),
					new SqlParameter("@Video_PublishMode", SqlDbType.Int,4),
					new SqlParameter("@Video_PutTop", SqlDbType.Bit,1),
					new SqlParameter("@Video_Fever", SqlDbType.Int,4),
					new SqlParameter("@Video_Guid", SqlDbType.NChar,36),
					new SqlParameter("@Video_Datetime", SqlDbType.DateTime),
					new SqlParameter("@Video_UpDatetime", SqlDbType.DateTime),
					new SqlParameter("@Video_Verify", SqlDbType.Int,4),
					new SqlParameter("@Video_Lock", SqlDbType.Int,4),
					new SqlParameter("@Video_State", SqlDbType.Int,4),
					new SqlParameter("@Video_Delete", SqlDbType.Int,4),
					new SqlParameter("@Video_Count", SqlDbType.Int,4),
					new SqlParameter("@Video_Order", SqlDbType.Int,4),
					new SqlParameter("@Video_Remark", SqlDbType.NText),
					new SqlParameter("@Video_ID", SqlDbType.Int,4)};
			parameters[0].Value = model.User_ID;
			parameters[1].Value = model.Video_Address;
			parameters[2].Value = model.Video_Radiourl;
			parameters[3].Value = model.Video_Imageurl;
			parameters[4].Value = model.Video_Description;
			parameters[5].Value = model.Video_Tag;
			parameters[6].Value = model.Video_OriginId;
			parameters[7].Value = model.Video_PublishMode;
			parameters[8].Value = model.Video_PutTop;
			parameters[9].Value = model.Video_Fever;
			parameters[10].Value = model.Video_Guid;
			parameters[11].Value = model.Video_Datetime;
			parameters[12].Value = model.Video_UpDatetime;
			parameters[13].Value = model.Video_Verify;
			parameters[14].Value = model.Video_Lock;
			parameters[15].Value = model.Video_State;
			parameters[16].Value = model.Video_Delete;
			parameters[17].Value = model.Video_Count;
			parameters[18].Value = model.Video_Order;
			parameters[19].Value = model.Video_Remark;
			parameters[20].Value = model.Video_ID;

			int rows=DotNet.FrameWork.Data.DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// Zero affected rows means no row had this Video_ID, which gives false.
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
		public bool Delete(int Video_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Video ");
			strSql.Append(" where Video_ID=@Video_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Video_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Video_ID;

			// Deleting an id that is not present affects no rows and returns false instead of
			// throwing.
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
		public bool DeleteList(string Video_IDlist )
		{
			// Rebuilds the id list from the tokens that parse as int, so the IN clause below holds
			// only integers separated by commas.
			StringBuilder idList=new StringBuilder();
			if(Video_IDlist!=null)
			{
				foreach(string item in Video_IDlist.Split(','))
				{
					int id;
					// Tokens are trimmed before parsing and any that fail are skipped; for example
					// "3, x ,5" keeps 3 and 5.
					if(int.TryParse(item.Trim(),out id))
					{
						if(idList.Length>0)
						{
							idList.Append(",");
						}
						idList.Append(id.ToString());
					}
				}
			}
			// A null input, or one with no valid integers, returns false without querying, because
			// "in ()" is not valid SQL.
			if(idList.Length==0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Dd_Video ");
			// With the example above the statement becomes "delete from Dd_Video  where Video_ID
			// in (3,5)".
			strSql.Append(" where Video_ID in ("+idList.ToString() + ")  ");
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
		public ObdeNex.Dd.Model.Dd_Video GetModel(int Video_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// The column list must contain every column read below, since reading a missing column
			// from the DataRow throws.
			strSql.Append("select  top 1 Video_ID,User_ID,Video_Address,Video_Radiourl,Video_Imageurl,Video_Description,Video_Tag,Video_OriginId,Video_PublishMode,Video_PutTop,Video_Fever,Video_Guid,Video_Datetime,Video_UpDatetime,Video_Verify,Video_Lock,Video_State,Video_Delete,Video_Count,Video_Order,Video_Remark from Dd_Video ");
			strSql.Append(" where Video_ID=@Video_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@Video_ID", SqlDbType.Int,4)			};
			parameters[0].Value = Video_ID;

			// The model is built before the query runs but is returned only when a row is found.
			ObdeNex.Dd.Model.Dd_Video model=new ObdeNex.Dd.Model.Dd_Video();
			DataSet ds=DotNet.FrameWork.Data.DbHelperSQL.GetDataSet(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// For a NULL column the DataRow holds DBNull, whose ToString is empty, so the
				// field keeps the model's default; int.Parse runs only on non-empty text.
				if(ds.Tables[0].Rows[0]["Video_ID"].ToString()!="")
				{
					model.Video_ID=int.Parse(ds.Tables[0].Rows[0]["Video_ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["User_ID"].ToString()!="")
				{
					model.User_ID=int.Parse(ds.Tables[0].Rows[0]["User_ID"].ToString());
				}
				// The DataRow indexer returns DBNull rather than null for a NULL column, so this
				// test passes and a NULL text column becomes an empty string.
				if(ds.Tables[0].Rows[0]["Video_Address"]!=null)
				{
					model.Video_Address=ds.Tables[0].Rows[0]["Video_Address"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Video_Radiourl"]!=null)
				{
					model.Video_Radiourl=ds.Tables[0].Rows[0]["Video_Radiourl"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Video_Imageurl"]!=null)
				{
					model.Video_Imageurl=ds.Tables[0].Rows[0]["Video_Imageurl"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Video_Description"]!=null)
				{
					model.Video_Description=ds.Tables[0].Rows[0]["Video_Description"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Video_Tag"]!=null)
				{
					model.Video_Tag=ds.Tables[0].Rows[0]["Video_Tag"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Video_OriginId"].ToString()!="")
				{
					model.Video_OriginId=int.Parse(ds.Tables[0].Rows[0]["Video_OriginId"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Video_PublishMode"].ToString()!="")
				{
					model.Video_PublishMode=int.Parse(ds.Tables[0].Rows[0]["Video_PublishMode"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Video_PutTop"].ToString()!="")
				{
					// A bit column reads back as a bool whose text is "True", which matches "true"
					// after ToLower; "1" is also accepted, and any other non-empty text gives
					// false.
					if((ds.Tables[0].Rows[0]["Video_PutTop"].ToString()=="1")||(ds.Tables[0].Rows[0]["Video_PutTop"].ToString().ToLower()=="true"))
					{
						model.Video_PutTop=true;
					}
					else
					{
						model.Video_PutTop=false;
					}
				}
				if(ds.Tables[0].Rows[0]["Video_Fever"].ToString()!="")
				{
					model.Video_Fever=int.Parse(ds.Tables[0].Rows[0]["Video_Fever"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Video_Guid"]!=null)
				{
					model.Video_Guid=ds.Tables[0].Rows[0]["Video_Guid"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Video_Datetime"].ToString()!="")
				{
					// The date is formatted to text and parsed back, both with the current
					// culture.
					model.Video_Datetime=DateTime.Parse(ds.Tables[0].Rows[0]["Video_Datetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Video_UpDatetime"].ToString()!="")
				{
					model.Video_UpDatetime=DateTime.Parse(ds.Tables[0].Rows[0]["Video_UpDatetime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Video_Verify"].ToString()!="")
				{
					model.Video_Verify=int.Parse(ds.Tables[0].Rows[0]["Video_Verify"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Video_Lock"].ToString()!="")
				{
					model.Video_Lock=int.Parse(ds.Tables[0].Rows[0]["Video_Lock"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Video_State"].ToString()!="")
				{
					model.Video_State=int.Parse(ds.Tables[0].Rows[0]["Video_State"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Video_Delete"].ToString()!="")
				{
					model.Video_Delete=int.Parse(ds.Tables[0].Rows[0]["Video_Delete"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Video_Count"].ToString()!="")
				{
					model.Video_Count=int.Parse(ds.Tables[0].Rows[0]["Video_Count"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Video_Order"].ToString()!="")
				{
					model.Video_Order=int.Parse(ds.Tables[0].Rows[0]["Video_Order"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Video_Remark"]!=null)
				{
					model.Video_Remark=ds.Tables[0].Rows[0]["Video_Remark"].ToString();
				}
				return model;
			}
			else
			{
				// Callers get null, not an empty model, when no row has this Video_ID.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Video_ID,User_ID,Video_Address,Video_Radiourl,Video_Imageurl,Video_Description,Video_Tag,Video_OriginId,Video_PublishMode,Video_PutTop,Video_Fever,Video_Guid,Video_Datetime,Video_UpDatetime,Video_Verify,Video_Lock,Video_State,Video_Delete,Video_Count,Video_Order,Video_Remark ");
			strSql.Append(" FROM Dd_Video ");
			// strWhere must not be null, because Trim is called on it; an empty or blank string
			// means no filter.
			if(strWhere.Trim()!="")
			{
				// The condition is appended exactly as given, so it must be valid SQL for
				// Dd_Video's columns.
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
			// Top greater than 0 adds TOP; 0 or a negative value returns all matching rows. For
			// example, Top=10 gives "select  top 10 Video_ID,...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Video_ID,User_ID,Video_Address,Video_Radiourl,Video_Imageurl,Video_Description,Video_Tag,Video_OriginId,Video_PublishMode,Video_PutTop,Video_Fever,Video_Guid,Video_Datetime,Video_UpDatetime,Video_Verify,Video_Lock,Video_State,Video_Delete,Video_Count,Video_Order,Video_Remark ");
			strSql.Append(" FROM Dd_Video ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// "order by" is always appended, so filedOrder must be a non-empty ordering expression
			// such as "Video_Order desc".
			strSql.Append(" order by " + filedOrder);
			return DotNet.FrameWork.Data.DbHelperSQL.GetDataSet(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
