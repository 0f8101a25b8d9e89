/*
 * Maps the SPM tables to classes and opens them through one data context. Each entity class names
 * its table, marks its key as a database-generated identity and declares its foreign keys as
 * associations. An association is joined when a query uses it or loaded with LoadWith; otherwise
 * it stays null. The context exposes one query root per table, and the managers build their
 * queries from these roots.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using LinqToDB;
using LinqToDB.Mapping;

namespace SPM.Entities
{
    /// <summary>
    /// The data context of SPM over MariaDB (linq2db in place of LINQ to SQL).
    /// The connection string "SPMConnectionString" is read from the config file.
    /// </summary>
    public class SPMDataClassDataContext : DataContext
    {
        /// <summary>
        /// Read once, when the type initialises, and shared by every context; a missing
        /// "SPMConnectionString" entry makes the type fail to initialise, because the lookup gives
        /// null before .ConnectionString is read.
        /// </summary>
        private static readonly string connectionString = ConfigurationManager.ConnectionStrings["SPMConnectionString"].ConnectionString;

        /// <summary>
        /// Each instance connects through the MySql provider with the shared string, and it should
        /// be disposed, as ChartController's using block does.
        /// </summary>
        public SPMDataClassDataContext()
            : base(ProviderName.MySql, connectionString)
        {
        }

        /// <summary>
        /// Each property returns a query root over its table; nothing is read until a query built
        /// on it is enumerated or executed.
        /// </summary>
        public ITable<ROLE> ROLEs { get { return this.GetTable<ROLE>(); } }
        public ITable<DEPARTMENT> DEPARTMENTs { get { return this.GetTable<DEPARTMENT>(); } }
        public ITable<PROGRAM> PROGRAMs { get { return this.GetTable<PROGRAM>(); } }
        public ITable<USER> USERs { get { return this.GetTable<USER>(); } }
        public ITable<STATUS> STATUSs { get { return this.GetTable<STATUS>(); } }
        public ITable<PROJECT_TYPE> PROJECT_TYPEs { get { return this.GetTable<PROJECT_TYPE>(); } }
        public ITable<PROGRESS> PROGRESSs { get { return this.GetTable<PROGRESS>(); } }
        public ITable<DEADLINE> DEADLINEs { get { return this.GetTable<DEADLINE>(); } }
        public ITable<MILESTONE> MILESTONEs { get { return this.GetTable<MILESTONE>(); } }
        public ITable<SET_DAY> SET_DAYs { get { return this.GetTable<SET_DAY>(); } }
        public ITable<PROJECT> PROJECTs { get { return this.GetTable<PROJECT>(); } }
        public ITable<TEAM_ROLE> TEAM_ROLEs { get { return this.GetTable<TEAM_ROLE>(); } }
        public ITable<MENTOR> MENTORs { get { return this.GetTable<MENTOR>(); } }
        public ITable<PERMISSION_COMMENT> PERMISSION_COMMENTs { get { return this.GetTable<PERMISSION_COMMENT>(); } }
        public ITable<COMMENT> COMMENTs { get { return this.GetTable<COMMENT>(); } }
        public ITable<REPORT> REPORTs { get { return this.GetTable<REPORT>(); } }
        public ITable<EVENT_TYPE> EVENT_TYPEs { get { return this.GetTable<EVENT_TYPE>(); } }
        public ITable<EVENT> EVENTs { get { return this.GetTable<EVENT>(); } }
    }

    /// <summary>
    /// The ROLE table
    /// </summary>
    [Table("ROLE")]
    public class ROLE
    {
        /// <summary>
        /// Identity means the database fills the key: inserts leave the column out, and
        /// InsertWithInt32Identity returns the value it received.
        /// </summary>
        [PrimaryKey, Identity] [Column] public int ROLE_ID { get; set; }
        [Column] public string ROLE_NAME { get; set; }
    }

    /// <summary>
    /// The DEPARTMENT table
    /// </summary>
    [Table("DEPARTMENT")]
    public class DEPARTMENT
    {
        [PrimaryKey, Identity] [Column] public int DEPARTMENT_ID { get; set; }
        /// <summary>
        /// LookupCache lists departments sorted by this name.
        /// </summary>
        [Column] public string DEPARTMENT_NAME { get; set; }
    }

    /// <summary>
    /// The PROGRAM table
    /// </summary>
    [Table("PROGRAM")]
    public class PROGRAM
    {
        [PrimaryKey, Identity] [Column] public int PROGRAM_ID { get; set; }
        /// <summary>
        /// LookupCache lists programs sorted by this name.
        /// </summary>
        [Column] public string PROGRAM_NAME { get; set; }
    }

    /// <summary>
    /// The USER table
    /// </summary>
    [Table("USER")]
    public class USER
    {
        [PrimaryKey, Identity] [Column] public int USER_ID { get; set; }
        /// <summary>
        /// GetFaculties sorts users by this name.
        /// </summary>
        [Column] public string FULLNAME { get; set; }
        [Column] public DateTime? BIRTHDAY { get; set; }
        [Column] public string WORKPLACE { get; set; }
        [Column] public string EMAIL { get; set; }
        [Column] public string PHONE { get; set; }
        [Column] public string PASSWORD { get; set; }
        /// <summary>
        /// The role is required, while a user's department and program are optional.
        /// </summary>
        [Column] public int ROLE_ID { get; set; }
        [Column] public int? DEPARTMENT_ID { get; set; }
        [Column] public int? PROGRAM_ID { get; set; }
        [Column] public int? PARENT { get; set; }
        /// <summary>
        /// These associations stay null unless a query loads them with LoadWith.
        /// </summary>
        [Association(ThisKey = "ROLE_ID", OtherKey = "ROLE_ID")] public ROLE ROLE { get; set; }
        [Association(ThisKey = "DEPARTMENT_ID", OtherKey = "DEPARTMENT_ID")] public DEPARTMENT DEPARTMENT { get; set; }
        [Association(ThisKey = "PROGRAM_ID", OtherKey = "PROGRAM_ID")] public PROGRAM PROGRAM { get; set; }
    }

    /// <summary>
    /// The STATUS table
    /// </summary>
    [Table("STATUS")]
    public class STATUS
    {
        [PrimaryKey, Identity] [Column] public int STATUS_ID { get; set; }
        [Column] public string STATUS_NAME { get; set; }
    }

    /// <summary>
    /// The PROJECT_TYPE table
    /// </summary>
    [Table("PROJECT_TYPE")]
    public class PROJECT_TYPE
    {
        [PrimaryKey, Identity] [Column] public int TYPE_ID { get; set; }
        [Column] public string TYPE_NAME { get; set; }
    }

    /// <summary>
    /// The PROGRESS table
    /// </summary>
    [Table("PROGRESS")]
    public class PROGRESS
    {
        [PrimaryKey, Identity] [Column] public int PROGRESS_ID { get; set; }
        [Column] public string PROGRESS_NAME { get; set; }
    }

    /// <summary>
    /// The DEADLINE table
    /// </summary>
    [Table("DEADLINE")]
    public class DEADLINE
    {
        [PrimaryKey, Identity] [Column] public int DEADLINE_ID { get; set; }
        /// <summary>
        /// SearchDeadlines matches this code by substring, and GetSetDays groups set days by it.
        /// </summary>
        [Column] public string CODE { get; set; }
        [Column] public string DESCRIPTION { get; set; }
        /// <summary>
        /// The department and program are optional, so DEPARTMENT and PROGRAM below can be null
        /// even when they are loaded.
        /// </summary>
        [Column] public int? DEPARTMENT_ID { get; set; }
        [Column] public int? PROGRAM_ID { get; set; }
        /// <summary>
        /// SearchDeadlines sorts by this date, latest first.
        /// </summary>
        [Column] public DateTime? END_DATE { get; set; }
        [Association(ThisKey = "DEPARTMENT_ID", OtherKey = "DEPARTMENT_ID")] public DEPARTMENT DEPARTMENT { get; set; }
        [Association(ThisKey = "PROGRAM_ID", OtherKey = "PROGRAM_ID")] public PROGRAM PROGRAM { get; set; }
        /// <summary>
        /// One-to-many: the milestones whose DEADLINE_ID equals this key; the list is filled only
        /// when loaded.
        /// </summary>
        [Association(ThisKey = "DEADLINE_ID", OtherKey = "DEADLINE_ID")] public List<MILESTONE> MILESTONEs { get; set; }
    }

    /// <summary>
    /// The MILESTONE table
    /// </summary>
    [Table("MILESTONE")]
    public class MILESTONE
    {
        [PrimaryKey, Identity] [Column] public int MILESTONE_ID { get; set; }
        /// <summary>
        /// Not nullable, so each milestone carries a deadline id.
        /// </summary>
        [Column] public int DEADLINE_ID { get; set; }
        [Column] public string DESCRIPTION { get; set; }
        /// <summary>
        /// Nullable; GetNextMilestone never returns a milestone that lacks this time.
        /// </summary>
        [Column] public DateTime? END_TIME { get; set; }
        [Association(ThisKey = "DEADLINE_ID", OtherKey = "DEADLINE_ID")] public DEADLINE DEADLINE { get; set; }
    }

    /// <summary>
    /// The SET_DAY table
    /// </summary>
    [Table("SET_DAY")]
    public class SET_DAY
    {
        [PrimaryKey, Identity] [Column] public int SETDAY_ID { get; set; }
        [Column] public int DEADLINE_ID { get; set; }
        /// <summary>
        /// GetSetDays orders a deadline's set days by this value.
        /// </summary>
        [Column] public int? DAY_SEND { get; set; }
        [Association(ThisKey = "DEADLINE_ID", OtherKey = "DEADLINE_ID")] public DEADLINE DEADLINE { get; set; }
    }

    /// <summary>
    /// The PROJECT table
    /// </summary>
    [Table("PROJECT")]
    public class PROJECT
    {
        [PrimaryKey, Identity] [Column] public int PROJECT_ID { get; set; }
        /// <summary>
        /// Mentor lists and the list of projects without a mentor are sorted by this name.
        /// </summary>
        [Column] public string PROJECT_NAME { get; set; }
        [Column] public string ABSTRACT { get; set; }
        [Column] public int TYPE_ID { get; set; }
        [Column] public string TEAM_NAME { get; set; }
        [Column] public string CODE { get; set; }
        [Column] public int DEADLINE_ID { get; set; }
        [Column] public int STATUS_ID { get; set; }
        /// <summary>
        /// The type, deadline and status are required, but USER_ID may be empty; GetLeaderOfProject
        /// falls back to this user when no team member is marked as leader.
        /// </summary>
        [Column] public int? USER_ID { get; set; }
        [Column] public string UPLOAD_FILE { get; set; }
        [Column] public DateTime? DATE_UPLOAD { get; set; }
        [Column] public int PUBLISH_STATUS { get; set; }
        [Association(ThisKey = "TYPE_ID", OtherKey = "TYPE_ID")] public PROJECT_TYPE PROJECT_TYPE { get; set; }
        [Association(ThisKey = "STATUS_ID", OtherKey = "STATUS_ID")] public STATUS STATUS { get; set; }
        [Association(ThisKey = "DEADLINE_ID", OtherKey = "DEADLINE_ID")] public DEADLINE DEADLINE { get; set; }
        /// <summary>
        /// Joined through USER_ID, so it is null when USER_ID is empty.
        /// </summary>
        [Association(ThisKey = "USER_ID", OtherKey = "USER_ID")] public USER USER { get; set; }
        /// <summary>
        /// The collections below hold the project's child rows keyed by PROJECT_ID and are filled
        /// only when loaded.
        /// </summary>
        [Association(ThisKey = "PROJECT_ID", OtherKey = "PROJECT_ID")] public List<TEAM_ROLE> TEAM_ROLEs { get; set; }
        [Association(ThisKey = "PROJECT_ID", OtherKey = "PROJECT_ID")] public List<MENTOR> MENTORs { get; set; }
        [Association(ThisKey = "PROJECT_ID", OtherKey = "PROJECT_ID")] public List<COMMENT> COMMENTs { get; set; }
        [Association(ThisKey = "PROJECT_ID", OtherKey = "PROJECT_ID")] public List<REPORT> REPORTs { get; set; }
        [Association(ThisKey = "PROJECT_ID", OtherKey = "PROJECT_ID")] public List<PERMISSION_COMMENT> PERMISSION_COMMENTs { get; set; }
    }

    /// <summary>
    /// The TEAM_ROLE table
    /// </summary>
    [Table("TEAM_ROLE")]
    public class TEAM_ROLE
    {
        [PrimaryKey, Identity] [Column] public int TEAM_ROLE_ID { get; set; }
        [Column] public int PROJECT_ID { get; set; }
        [Column] public int USER_ID { get; set; }
        /// <summary>
        /// GetLeaderOfProject looks for a row of the project where this is true.
        /// </summary>
        [Column] public bool IS_LEADER { get; set; }
        [Association(ThisKey = "PROJECT_ID", OtherKey = "PROJECT_ID")] public PROJECT PROJECT { get; set; }
        [Association(ThisKey = "USER_ID", OtherKey = "USER_ID")] public USER USER { get; set; }
    }

    /// <summary>
    /// The MENTOR table
    /// </summary>
    [Table("MENTOR")]
    public class MENTOR
    {
        [PrimaryKey, Identity] [Column] public int MENTOR_ID { get; set; }
        [Column] public int PROJECT_ID { get; set; }
        /// <summary>
        /// The first mentor is required and the second optional; both hold USER_ID values.
        /// </summary>
        [Column] public int MENTOR_ONE { get; set; }
        [Column] public int? MENTOR_TWO { get; set; }
        [Association(ThisKey = "PROJECT_ID", OtherKey = "PROJECT_ID")] public PROJECT PROJECT { get; set; }
        /// <summary>
        /// The two mentor columns give two associations to USER: USER for MENTOR_ONE and USER1 for
        /// MENTOR_TWO, and USER1 stays null when MENTOR_TWO is empty.
        /// </summary>
        [Association(ThisKey = "MENTOR_ONE", OtherKey = "USER_ID")] public USER USER { get; set; }
        [Association(ThisKey = "MENTOR_TWO", OtherKey = "USER_ID")] public USER USER1 { get; set; }
    }

    /// <summary>
    /// The PERMISSION_COMMENT table
    /// </summary>
    [Table("PERMISSION_COMMENT")]
    public class PERMISSION_COMMENT
    {
        [PrimaryKey, Identity] [Column] public int PERMISSION_ID { get; set; }
        [Column] public int PROJECT_ID { get; set; }
        [Column] public int USER_ID { get; set; }
        [Association(ThisKey = "PROJECT_ID", OtherKey = "PROJECT_ID")] public PROJECT PROJECT { get; set; }
        [Association(ThisKey = "USER_ID", OtherKey = "USER_ID")] public USER USER { get; set; }
    }

    /// <summary>
    /// The COMMENT table
    /// </summary>
    [Table("COMMENT")]
    public class COMMENT
    {
        [PrimaryKey, Identity] [Column] public int COMMENT_ID { get; set; }
        [Column] public int PROJECT_ID { get; set; }
        [Column] public int USER_ID { get; set; }
        [Column] public string CONTENT { get; set; }
        /// <summary>
        /// Not nullable, unlike REPORT_TIME and EVENT_DATE.
        /// </summary>
        [Column] public DateTime COMMENT_TIME { get; set; }
        [Association(ThisKey = "PROJECT_ID", OtherKey = "PROJECT_ID")] public PROJECT PROJECT { get; set; }
        [Association(ThisKey = "USER_ID", OtherKey = "USER_ID")] public USER USER { get; set; }
    }

    /// <summary>
    /// The REPORT table
    /// </summary>
    [Table("REPORT")]
    public class REPORT
    {
        [PrimaryKey, Identity] [Column] public int REPORT_ID { get; set; }
        [Column] public int PROJECT_ID { get; set; }
        [Column] public int USER_ID { get; set; }
        [Column] public string TITLE { get; set; }
        [Column] public string CONTENT { get; set; }
        [Column] public DateTime? REPORT_TIME { get; set; }
        /// <summary>
        /// Each report carries a progress level, joined through PROGRESS_ID below.
        /// </summary>
        [Column] public int PROGRESS_ID { get; set; }
        [Association(ThisKey = "PROJECT_ID", OtherKey = "PROJECT_ID")] public PROJECT PROJECT { get; set; }
        [Association(ThisKey = "USER_ID", OtherKey = "USER_ID")] public USER USER { get; set; }
        [Association(ThisKey = "PROGRESS_ID", OtherKey = "PROGRESS_ID")] public PROGRESS PROGRESS { get; set; }
    }

    /// <summary>
    /// The EVENT_TYPE table
    /// </summary>
    [Table("EVENT_TYPE")]
    public class EVENT_TYPE
    {
        /// <summary>
        /// GetAllEventTypes sorts by this key, and the event form's drop-down uses it as the option
        /// value.
        /// </summary>
        [PrimaryKey, Identity] [Column] public int EVENT_TYPE_ID { get; set; }
        /// <summary>
        /// Shown as the option text in that drop-down and as the type name in event lists.
        /// </summary>
        [Column] public string TYPE_NAME { get; set; }
    }

    /// <summary>
    /// The EVENT table
    /// </summary>
    [Table("EVENT")]
    public class EVENT
    {
        [PrimaryKey, Identity] [Column] public int EVENT_ID { get; set; }
        /// <summary>
        /// Required; EventController stores here the type id that the form chose.
        /// </summary>
        [Column] public int EVENT_TYPE_ID { get; set; }
        [Column] public string TITLE { get; set; }
        [Column] public string CONTENT { get; set; }
        /// <summary>
        /// Nullable; the event lists sort by it, newest first, and the edit form shows an empty
        /// date field when it is null.
        /// </summary>
        [Column] public DateTime? EVENT_DATE { get; set; }
        [Association(ThisKey = "EVENT_TYPE_ID", OtherKey = "EVENT_TYPE_ID")] public EVENT_TYPE EVENT_TYPE { get; set; }
    }
}
