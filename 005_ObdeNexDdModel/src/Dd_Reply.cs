/*
 * Holds one reply record as a plain serializable data object. Each private field backs one public
 * property whose setter stores the value unchanged and whose getter returns it, with no
 * validation, trimming or cross-field rule. Non-nullable ints start at 0 and other value fields
 * start at null until assigned. The exception is the two timestamps, which the field initializers
 * set to the local time of construction. Because the class is marked Serializable, binary
 * serialization captures these private fields by name, so renaming or retyping one changes the
 * serialized shape.
 */
using System;

namespace ObdeNex.Dd.Model
{
	/// <summary>  
	/// 实体类Dd_Reply 。(属性说明自动提取数据库字段的描述信息)  
	/// </summary>  
	[Serializable]
	public class Dd_Reply
	{
		#region Model
		/// <summary>
		/// Reply_ID and Reply_UserID are plain int, so an unassigned object reports 0 rather than
		/// null, and callers cannot tell "not set" from a real 0.
		/// </summary>
		private int _reply_id;
		private int _reply_userid;
		private string _reply_content;
		/// <summary>
		/// The article reference is held as a string, unlike the int user ID, so callers pass it as
		/// text and nothing here converts it to a number.
		/// </summary>
		private string _reply_articleid;
		private int? _reply_type;
		private string _reply_guid;
		/// <summary>
		/// Each timestamp comes from its own DateTime.Now call at construction, so the two can
		/// differ by a few ticks; assigning null later clears them.
		/// </summary>
		private DateTime? _reply_datetime = DateTime.Now;
		private DateTime? _reply_updatetime = DateTime.Now;
		private int? _reply_verify;
		private int? _reply_lock;
		private int? _reply_state;
		private int? _reply_delete;
		private int? _reply_count;
		private int? _reply_order;
		private string _reply_remark;
		/// <summary>  
		/// 回复ID  
		/// </summary>  
		public int Reply_ID
		{
			set{ _reply_id=value;}
			get{return _reply_id;}
		}
		/// <summary>  
		/// 回复人ID  
		/// </summary>  
		public int Reply_UserID
		{
			set{ _reply_userid=value;}
			get{return _reply_userid;}
		}
		/// <summary>  
		/// 回复内容  
		/// </summary>  
		public string Reply_Content
		{
			set{ _reply_content=value;}
			get{return _reply_content;}
		}
		/// <summary>  
		/// 回复ArticleID  
		/// </summary>  
		public string Reply_ArticleID
		{
			set{ _reply_articleid=value;}
			get{return _reply_articleid;}
		}
		/// <summary>  
		/// 回复内容类型  
		/// </summary>  
		public int? Reply_Type
		{
			set{ _reply_type=value;}
			get{return _reply_type;}
		}
		/// <summary>  
		/// 唯一码  
		/// </summary>  
		public string Reply_Guid
		{
			set{ _reply_guid=value;}
			get{return _reply_guid;}
		}
		/// <summary>  
		/// 发表时间  
		/// </summary>  
		public DateTime? Reply_Datetime
		{
			set{ _reply_datetime=value;}
			get{return _reply_datetime;}
		}
		/// <summary>  
		/// 更新时间  
		/// </summary>  
		public DateTime? Reply_UpDatetime
		{
			set{ _reply_updatetime=value;}
			get{return _reply_updatetime;}
		}
		/// <summary>  
		/// 通过审核  
		/// </summary>  
		public int? Reply_Verify
		{
			set{ _reply_verify=value;}
			get{return _reply_verify;}
		}
		/// <summary>  
		/// 锁定  
		/// </summary>  
		public int? Reply_Lock
		{
			set{ _reply_lock=value;}
			get{return _reply_lock;}
		}
		/// <summary>  
		/// 可用  
		/// </summary>  
		public int? Reply_State
		{
			set{ _reply_state=value;}
			get{return _reply_state;}
		}
		/// <summary>  
		/// 删除  
		/// </summary>  
		public int? Reply_Delete
		{
			set{ _reply_delete=value;}
			get{return _reply_delete;}
		}
		/// <summary>  
		/// 阅读数  
		/// </summary>  
		public int? Reply_Count
		{
			set{ _reply_count=value;}
			get{return _reply_count;}
		}
		/// <summary>  
		/// 回复序号  
		/// </summary>  
		public int? Reply_Order
		{
			set{ _reply_order=value;}
			get{return _reply_order;}
		}
		/// <summary>  
		/// 备注  
		/// </summary>  
		public string Reply_Remark
		{
			set{ _reply_remark=value;}
			get{return _reply_remark;}
		}
		#endregion Model

	}
}
