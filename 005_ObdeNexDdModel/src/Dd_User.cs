/*
 * Holds one user account as a serializable record of pass-through properties over private fields.
 * A new instance has User_ActivCondition 0, both timestamps set to the time of construction,
 * User_ID 0, and every other field null. List-like data such as followed ids, blacklisted ids and
 * liked items is kept as single strings. Adding or removing an entry means rebuilding the string
 * outside this class, because nothing here parses, validates or deduplicates them.
 */
using System;

namespace ObdeNex.Dd.Model
{
    /// <summary>
    /// Dd_User:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Dd_User
    {
        /// <summary>
        /// Empty; the initializers on _user_activcondition and the two timestamps run before it.
        /// </summary>
        public Dd_User()
        { }
        #region Model
        private int _user_id;
        private string _user_blogname;
        private string _user_email;
        /// <summary>
        /// Both password fields are plain strings stored exactly as set. This class neither derives
        /// one from the other nor compares them.
        /// </summary>
        private string _user_originpsw;
        private string _user_passwd;
        /// <summary>
        /// Keeps the declared spelling. With [Serializable], binary serialization records private
        /// field names, so renaming this field would break reading data serialized under the
        /// current name.
        /// </summary>
        private string _user_attetion;
        /// <summary>
        /// Non-nullable and explicitly set to 0, so every new account starts in the state its
        /// summary calls not activated, and only a setter call changes it.
        /// </summary>
        private int _user_activcondition = 0;
        private string _user_headphoto;//头像地址
        private string _user_blacklist;
        /// <summary>
        /// The summary describes each entry as a type and id pair. A caller that appends must keep
        /// that pair format, since nothing here checks it.
        /// </summary>
        private string _user_likearticle;
        private string _user_guid;
        /// <summary>
        /// Separate DateTime.Now calls in local time, so the creation and update times of a fresh
        /// object can differ by a few ticks.
        /// </summary>
        private DateTime? _user_datetime = DateTime.Now;
        private DateTime? _user_updatetime = DateTime.Now;
        private int? _user_verify;
        private int? _user_lock;
        private int? _user_state;
        private int? _user_delete;
        private int? _user_count;
        private int? _user_order;
        private string _user_remark;
        /// <summary>
        /// 用户id
        /// </summary>
        public int User_ID
        {
            set { _user_id = value; }
            get { return _user_id; }
        }
        /// <summary>
        /// 空间号
        /// </summary>
        public string User_BlogName
        {
            set { _user_blogname = value; }
            get { return _user_blogname; }
        }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string User_Email
        {
            set { _user_email = value; }
            get { return _user_email; }
        }
        /// <summary>
        /// 原始未加密密码（防止用户忘记密码）
        /// </summary>
        public string User_OriginPsw
        {
            set { _user_originpsw = value; }
            get { return _user_originpsw; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string User_Passwd
        {
            set { _user_passwd = value; }
            get { return _user_passwd; }
        }
        /// <summary>
        /// 用户关注ID集,多个ID直接以','隔开
        /// </summary>
        public string User_Attetion
        {
            set { _user_attetion = value; }
            get { return _user_attetion; }
        }
        /// <summary>
        /// 用户头像地址
        /// </summary>
        public string User_HeadPhoto
        {
            set { _user_headphoto = value; }
            get { return _user_headphoto; }
        }
        /// <summary>
        /// 用户账号状态 （0表示未激活邮箱，1表示激活邮箱）
        /// </summary>
        public int User_ActivCondition
        {
            // Any integer is accepted, not just the two values in the summary.
            set { _user_activcondition = value; }
            get { return _user_activcondition; }
        }
        /// <summary>
        /// 用户黑名单ID集,多个ID直接以','隔开
        /// </summary>
        public string User_BlackList
        {
            set { _user_blacklist = value; }
            get { return _user_blacklist; }
        }
        /// <summary>
        /// 用户喜欢的文章ID集合%存储结构 文章类型-文章id，文章类型-文章id 组合
        /// </summary>
        public string User_LikeArticle
        {
            set { _user_likearticle = value; }
            get { return _user_likearticle; }
        }
        /// <summary>
        /// 全网唯一编号
        /// </summary>
        public string User_Guid
        {
            set { _user_guid = value; }
            get { return _user_guid; }
        }
        /// <summary>
        /// 用户添加时间
        /// </summary>
        public DateTime? User_Datetime
        {
            set { _user_datetime = value; }
            get { return _user_datetime; }
        }
        /// <summary>
        /// 用户信息更改时间
        /// </summary>
        public DateTime? User_UpDatetime
        {
            set { _user_updatetime = value; }
            get { return _user_updatetime; }
        }
        /// <summary>
        /// 是否认证
        /// </summary>
        public int? User_Verify
        {
            set { _user_verify = value; }
            get { return _user_verify; }
        }
        /// <summary>
        /// 是否限制访问 %由于恶意用户行为
        /// </summary>
        public int? User_Lock
        {
            set { _user_lock = value; }
            get { return _user_lock; }
        }
        /// <summary>
        /// 用户拥有状态 %体现特权，阅历 
        /// </summary>
        public int? User_State
        {
            set { _user_state = value; }
            get { return _user_state; }
        }
        /// <summary>
        /// 用户是否存在
        /// </summary>
        public int? User_Delete
        {
            set { _user_delete = value; }
            get { return _user_delete; }
        }
        /// <summary>
        /// 行为计数（前台工具箱可以修改此数据）
        /// </summary>
        public int? User_Count
        {
            // Stored as given; nothing in this class increments or bounds it.
            set { _user_count = value; }
            get { return _user_count; }
        }
        /// <summary>
        /// 显示顺序 %一般都是1
        /// </summary>
        public int? User_Order
        {
            set { _user_order = value; }
            get { return _user_order; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string User_Remark
        {
            set { _user_remark = value; }
            get { return _user_remark; }
        }
        #endregion Model

    }
}
