/*
 * Reads and writes attention records through a private data-access object and returns them as
 * DataSets or as lists of Dd_Attention models. Nearly every public method is a one-line
 * pass-through to that object. GetModelByCache checks a shared cache first and fills it from
 * GetModel on a miss. GetModelList runs the one-argument GetList and converts the first table
 * through DataTableToList, which turns each row into a model one column at a time.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ObdeNex.Dd.Model;
namespace ObdeNex.Dd.BLL
{
	/// <summary>
	/// 业务逻辑类Dd_Attention 的摘要说明。
	/// </summary>
	public class Dd_Attention
	{
		/// <summary>
		/// Built when the Dd_Attention object is constructed; every data access in this class goes
		/// through it.
		/// </summary>
		private readonly ObdeNex.Dd.DAL.Dd_Attention dal=new ObdeNex.Dd.DAL.Dd_Attention();
		public Dd_Attention()
		{}
		#region  BasicMethod

		/// <summary>
		/// 自动获得ID
		/// </summary>
		public int GetMaxId()
		{
			return dal.GetMaxId();
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Attention_ID)
		{
			return dal.Exists(Attention_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Attention model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Attention model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Attention_ID)
		{
			
			return dal.Delete(Attention_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string Attention_IDlist)
		{
			return dal.DeleteList(Attention_IDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Attention GetModel(int Attention_ID)
		{
			
			return dal.GetModel(Attention_ID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Attention GetModelByCache(int Attention_ID)
		{
			
			// For ID 5 the key is "Dd_AttentionModel-5". The prefix keeps these entries apart from
			// the other entity types that share the cache.
			string CacheKey = "Dd_AttentionModel-" + Attention_ID;
			object objModel = DotNet.FrameWork.Data.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// Loaded only on a miss. A thrown exception goes on to the caller.
					objModel = dal.GetModel(Attention_ID);
					// A missing record is returned as null but never cached, so repeated lookups
					// of an absent ID reach the database each time.
					if (objModel != null)
					{
						int ModelCache = DotNet.FrameWork.Data.ConfigHelper.GetConfigInt("ModelCache");
						// ModelCache is read from configuration on every miss and used as minutes
						// of absolute lifetime. A value of 10 keeps the entry for ten minutes
						// after it is loaded, with no sliding renewal.
						DotNet.FrameWork.Data.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{ throw; }
			}
			return (ObdeNex.Dd.Model.Dd_Attention)objModel;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ObdeNex.Dd.Model.Dd_Attention> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Assumes the DataSet holds at least one table; only Tables[0] is converted.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 从DataTable中获取实体列表
		/// </summary>
		public List<ObdeNex.Dd.Model.Dd_Attention> DataTableToList(DataTable dt)
		{
			List<ObdeNex.Dd.Model.Dd_Attention> modelList = new List<ObdeNex.Dd.Model.Dd_Attention>();
			int rowsCount = dt.Rows.Count;
			// With zero rows the loop is skipped and an empty list comes back.
			if (rowsCount > 0)
			{
				ObdeNex.Dd.Model.Dd_Attention model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ObdeNex.Dd.Model.Dd_Attention();
					// NULL columns give an empty string through DBNull.ToString and are skipped,
					// which leaves the model's default value. Non-numeric text makes int.Parse
					// throw, and no partial list is returned.
					if(dt.Rows[n]["Attention_ID"].ToString()!="")
					{
						model.Attention_ID=int.Parse(dt.Rows[n]["Attention_ID"].ToString());
					}
					if(dt.Rows[n]["Attention_UerID"].ToString()!="")
					{
						model.Attention_UerID=int.Parse(dt.Rows[n]["Attention_UerID"].ToString());
					}
					if(dt.Rows[n]["Attented_By_user"].ToString()!="")
					{
						model.Attented_By_user=int.Parse(dt.Rows[n]["Attented_By_user"].ToString());
					}
					if(dt.Rows[n]["Attention_BlackList"].ToString()!="")
					{
						model.Attention_BlackList=int.Parse(dt.Rows[n]["Attention_BlackList"].ToString());
					}
					// The GUID column is kept as text; NULL turns into "".
					model.Attention_Guid=dt.Rows[n]["Attention_Guid"].ToString();
					if(dt.Rows[n]["Attention_Datetime"].ToString()!="")
					{
						// The value is turned back into text and parsed again, so the format
						// produced by ToString must be one that DateTime.Parse accepts in the
						// current culture.
						model.Attention_Datetime=DateTime.Parse(dt.Rows[n]["Attention_Datetime"].ToString());
					}
					if(dt.Rows[n]["Attention_UpDatetime"].ToString()!="")
					{
						model.Attention_UpDatetime=DateTime.Parse(dt.Rows[n]["Attention_UpDatetime"].ToString());
					}
					if(dt.Rows[n]["Attention_Verify"].ToString()!="")
					{
						model.Attention_Verify=int.Parse(dt.Rows[n]["Attention_Verify"].ToString());
					}
					if(dt.Rows[n]["Attention_Lock"].ToString()!="")
					{
						model.Attention_Lock=int.Parse(dt.Rows[n]["Attention_Lock"].ToString());
					}
					if(dt.Rows[n]["Attention_State"].ToString()!="")
					{
						model.Attention_State=int.Parse(dt.Rows[n]["Attention_State"].ToString());
					}
					if(dt.Rows[n]["Attention_Delete"].ToString()!="")
					{
						model.Attention_Delete=int.Parse(dt.Rows[n]["Attention_Delete"].ToString());
					}
					if(dt.Rows[n]["Attention_Count"].ToString()!="")
					{
						model.Attention_Count=int.Parse(dt.Rows[n]["Attention_Count"].ToString());
					}
					if(dt.Rows[n]["Attention_Order"].ToString()!="")
					{
						model.Attention_Order=int.Parse(dt.Rows[n]["Attention_Order"].ToString());
					}
					model.Attention_Remark=dt.Rows[n]["Attention_Remark"].ToString();
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Calls the one-argument GetList with an empty condition.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
