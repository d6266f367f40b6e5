/*
 * Holds one music post as a serializable record of pass-through properties over private fields.
 * Construction fills in only a few values from field initializers: both timestamps become the
 * current local time and Music_PutTop becomes false. Music_PublishMode, Music_Fever and
 * Music_Order stay null. Nothing here validates or links fields, so callers own every rule about
 * ids, tags and flags.
 */
using System;

namespace ObdeNex.Dd.Model
{
    /// <summary>
    /// Dd_Music:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Dd_Music
    {
        /// <summary>
        /// Does nothing itself; the field initializers below supply the defaults before this body
        /// runs.
        /// </summary>
        public Dd_Music()
        { }
        #region Model
        private int _music_id;
        /// <summary>
        /// Non-nullable id, so it reads 0 until a caller sets the publisher.
        /// </summary>
        private int _user_id;
        private string _music_address;
        private string _music_description;
        /// <summary>
        /// A single free-form string that this class never parses or splits.
        /// </summary>
        private string _music_tag;
        private int? _music_originid;
        /// <summary>
        /// No default, so a new instance carries null rather than one of the modes listed on
        /// Music_PublishMode.
        /// </summary>
        private int? _music_publishmode;
        /// <summary>
        /// Starts false rather than null, though a caller can still assign null through
        /// Music_PutTop.
        /// </summary>
        private Nullable<bool> _music_puttop = false;
        private int? _music_fever;
        private string _music_guid;
        /// <summary>
        /// Each initializer calls DateTime.Now on its own, so the two values can differ by a few
        /// ticks on a fresh object.
        /// </summary>
        private DateTime? _music_datetime = DateTime.Now;
        private DateTime? _music_updatetime = DateTime.Now;
        private int? _music_verify;
        /// <summary>
        /// The lock, state and delete flags are int? with no range check, so any integer or null is
        /// accepted.
        /// </summary>
        private int? _music_lock;
        private int? _music_state;
        private int? _music_delete;
        private int? _music_count;
        /// <summary>
        /// No initializer, so Music_Order reads null until assigned, and code that sorts by it must
        /// handle null.
        /// </summary>
        private int? _music_order;
        private string _music_remark;
        /// <summary>
        /// 音乐编号
        /// </summary>
        public int Music_ID
        {
            set { _music_id = value; }
            get { return _music_id; }
        }
        /// <summary>
        /// 发布者用户号
        /// </summary>
        public int User_ID
        {
            set { _user_id = value; }
            get { return _user_id; }
        }
        /// <summary>
        /// 音乐地址
        /// </summary>
        public string Music_Address
        {
            set { _music_address = value; }
            get { return _music_address; }
        }
        /// <summary>
        /// 音乐描述
        /// </summary>
        public string Music_Description
        {
            set { _music_description = value; }
            get { return _music_description; }
        }
        /// <summary>
        /// 音乐标签
        /// </summary>
        public string Music_Tag
        {
            set { _music_tag = value; }
            get { return _music_tag; }
        }
        /// <summary>
        /// 音乐源头id
        /// </summary>
        public int? Music_OriginId
        {
            set { _music_originid = value; }
            get { return _music_originid; }
        }
        /// <summary>
        /// 音乐发布方式|1推荐2广场3首页4动态
        /// </summary>
        public int? Music_PublishMode
        {
            set { _music_publishmode = value; }
            get { return _music_publishmode; }
        }
        /// <summary>
        /// 是否置顶|0不置顶，1置顶|默认0
        /// </summary>
        public Nullable<bool> Music_PutTop
        {
            set { _music_puttop = value; }
            get { return _music_puttop; }
        }
        /// <summary>
        /// 音乐推荐计数
        /// </summary>
        public int? Music_Fever
        {
            set { _music_fever = value; }
            get { return _music_fever; }
        }
        /// <summary>
        /// 全网唯一编号 
        /// </summary>
        public string Music_Guid
        {
            set { _music_guid = value; }
            get { return _music_guid; }
        }
        /// <summary>
        /// 音乐时间
        /// </summary>
        public DateTime? Music_Datetime
        {
            set { _music_datetime = value; }
            get { return _music_datetime; }
        }
        /// <summary>
        /// 音乐更新时间
        /// </summary>
        public DateTime? Music_UpDatetime
        {
            set { _music_updatetime = value; }
            get { return _music_updatetime; }
        }
        /// <summary>
        /// 音乐是否审核
        /// </summary>
        public int? Music_Verify
        {
            set { _music_verify = value; }
            get { return _music_verify; }
        }
        /// <summary>
        /// 音乐是否锁定%是否在其它地方使用
        /// </summary>
        public int? Music_Lock
        {
            set { _music_lock = value; }
            get { return _music_lock; }
        }
        /// <summary>
        /// 音乐状态
        /// </summary>
        public int? Music_State
        {
            set { _music_state = value; }
            get { return _music_state; }
        }
        /// <summary>
        /// 音乐是否被删除
        /// </summary>
        public int? Music_Delete
        {
            set { _music_delete = value; }
            get { return _music_delete; }
        }
        /// <summary>
        /// 浏览计数%联表
        /// </summary>
        public int? Music_Count
        {
            // Stored as assigned. Nothing in this class increments the count or keeps it in step
            // with any other table.
            set { _music_count = value; }
            get { return _music_count; }
        }
        /// <summary>
        /// 音乐显示顺序 %一般都是1
        /// </summary>
        public int? Music_Order
        {
            set { _music_order = value; }
            get { return _music_order; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Music_Remark
        {
            set { _music_remark = value; }
            get { return _music_remark; }
        }
        #endregion Model

    }
}
