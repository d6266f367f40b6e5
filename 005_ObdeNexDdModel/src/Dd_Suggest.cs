/*
 * Carries one suggestion record as a serializable data holder whose public properties read and
 * write private fields directly, with no checks. Suggest_ID and User_ID are plain ints that
 * default to 0, while the remaining numeric flags and counters are nullable and stay null until
 * set. Binary serialization stores the private fields by name, so their names and types form part
 * of the stored shape.
 */
using System;

namespace ObdeNex.Dd.Model
{
	/// <summary>  
	/// 实体类Dd_Suggest 。(属性说明自动提取数据库字段的描述信息)  
	/// </summary>  
	[Serializable]
	public class Dd_Suggest
	{
		#region Model
		private int _suggest_id;
		private int _user_id;
		private string _suggest_content;
		private string _suggest_guid;
		/// <summary>
		/// Each new instance stamps both times with DateTime.Now, which is local time at
		/// construction rather than when the record is stored. A caller wanting another time must
		/// overwrite them.
		/// </summary>
		private DateTime? _suggest_datetime = DateTime.Now;
		private DateTime? _suggest_updatetime = DateTime.Now;
		/// <summary>
		/// The verify, lock, state and delete fields are int? with no enforced range. Null means
		/// unassigned, and any meaning given to particular values is up to the code that sets and
		/// reads them.
		/// </summary>
		private int? _suggest_verify;
		private int? _suggest_lock;
		private int? _suggest_state;
		private int? _suggest_delete;
		private int? _suggest_count;
		private int? _suggest_order;
		private string _suggest_remark;
		/// <summary>  
		/// 建议ID  
		/// </summary>  
		public int Suggest_ID
		{
			set{ _suggest_id=value;}
			get{return _suggest_id;}
		}
		/// <summary>  
		/// 建议人ID  
		/// </summary>  
		public int User_ID
		{
			set{ _user_id=value;}
			get{return _user_id;}
		}
		/// <summary>  
		/// 建议内容  
		/// </summary>  
		public string Suggest_Content
		{
			set{ _suggest_content=value;}
			get{return _suggest_content;}
		}
		/// <summary>  
		/// 唯一码  
		/// </summary>  
		public string Suggest_Guid
		{
			set{ _suggest_guid=value;}
			get{return _suggest_guid;}
		}
		/// <summary>  
		/// 发表时间  
		/// </summary>  
		public DateTime? Suggest_Datetime
		{
			set{ _suggest_datetime=value;}
			get{return _suggest_datetime;}
		}
		/// <summary>  
		/// 更新时间  
		/// </summary>  
		public DateTime? Suggest_UpDatetime
		{
			set{ _suggest_updatetime=value;}
			get{return _suggest_updatetime;}
		}
		/// <summary>  
		/// 通过审核  
		/// </summary>  
		public int? Suggest_Verify
		{
			set{ _suggest_verify=value;}
			get{return _suggest_verify;}
		}
		/// <summary>  
		/// 锁定  
		/// </summary>  
		public int? Suggest_Lock
		{
			set{ _suggest_lock=value;}
			get{return _suggest_lock;}
		}
		/// <summary>  
		/// 可用  
		/// </summary>  
		public int? Suggest_State
		{
			set{ _suggest_state=value;}
			get{return _suggest_state;}
		}
		/// <summary>  
		/// 删除  
		/// </summary>  
		public int? Suggest_Delete
		{
			set{ _suggest_delete=value;}
			get{return _suggest_delete;}
		}
		/// <summary>  
		/// 阅读数  
		/// </summary>  
		public int? Suggest_Count
		{
			set{ _suggest_count=value;}
			get{return _suggest_count;}
		}
		/// <summary>  
		/// 建议序号  
		/// </summary>  
		public int? Suggest_Order
		{
			set{ _suggest_order=value;}
			get{return _suggest_order;}
		}
		/// <summary>  
		/// 备注  
		/// </summary>  
		public string Suggest_Remark
		{
			set{ _suggest_remark=value;}
			get{return _suggest_remark;}
		}
		#endregion Model

	}
}
