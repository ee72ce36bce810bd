using System;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace cphoto
{
    public partial class fmPhoto : Form
    {
        /// <summary>
        /// Settings shared by all windows. Every RStr element starts as "", since the other windows
        /// compare with "". RStr[33] carries what a closed dialog hands back: "True" from fmSetting's
        /// OK, or the view prefix and a key from fmStat.
        /// </summary>
        public static string[] RStr = Enumerable.Repeat("", 35).ToArray();
        public static int[] RInt = new int[12];
        public static Color LineColor;
        public static Font labFont;
        public static Color labColor;
        /// <summary>
        /// "SQL", "OLEDB" or "ODBC" names the open roster; any other value means no database.
        /// </summary>
        public static string UseType = "";
        /// <summary>
        /// The program's folder, ending with a separator.
        /// </summary>
        public static string cPath = AppDomain.CurrentDomain.BaseDirectory;
        public static SqlCommand SqlCMD;
        public static SqlDataReader SqlRAD;
        public static OleDbCommand OleDbCMD;
        public static OleDbDataReader OleDbRAD;
        public static OdbcCommand OdbcCMD;
        public static OdbcDataReader OdbcRAD;

        public fmPhoto()
        {
            InitializeComponent();
        }

        private void fmPhoto_Load(object sender, EventArgs e)
        {
            //读取配置文件中的数据库方案，缺少的项为空串
            Func<string, string> cfg = key => ConfigurationManager.AppSettings[key] ?? "";
            UseType = cfg("UseType");
            RStr[4] = cfg("Title");                     //名册标题
            RStr[7] = cfg("KeyField");                  //关键字列
            RStr[8] = cfg("NameField");                 //姓名列
            RStr[9] = cfg("Field3");                    //可选的两列
            RStr[10] = cfg("Field4");
            RStr[11] = cfg("KeyCaption");               //各列的标题
            RStr[12] = cfg("NameCaption");
            RStr[13] = cfg("Caption3");
            RStr[14] = cfg("Caption4");
            RStr[15] = cfg("PicInData");                //"True"：照片存于数据库
            RStr[16] = cfg("PicField");                 //照片列
            RStr[17] = cfg("PicFormat");                //照片格式：JPEG、PNG、……
            RStr[21] = cfg("PicPath");                  //照片文件夹，以分隔符结尾
            for (int n = 0; n < 4; n++)                 //照片文件层级
                int.TryParse(cfg("Level" + (n + 1)), out RInt[n]);

            //打开名册
            if (UseType == "SQL")
            {
                SqlConnection myConn = new SqlConnection(cfg("ConnStr"));
                myConn.Open();
                SqlCMD = new SqlCommand(cfg("SelectCMD"), myConn);
                SqlRAD = SqlCMD.ExecuteReader();
            }
            else if (UseType == "OLEDB")
            {
                OleDbConnection myConn = new OleDbConnection(cfg("ConnStr"));
                myConn.Open();
                OleDbCMD = new OleDbCommand(cfg("SelectCMD"), myConn);
                OleDbRAD = OleDbCMD.ExecuteReader();
            }
            else if (UseType == "ODBC")
            {
                OdbcConnection myConn = new OdbcConnection(cfg("ConnStr"));
                myConn.Open();
                OdbcCMD = new OdbcCommand(cfg("SelectCMD"), myConn);
                OdbcRAD = OdbcCMD.ExecuteReader();
            }
            labPlan.Text = "数据库方案：" + RStr[4] + "（" + UseType + "）";
        }

        /// <summary>
        /// The photo of the current row of UseType's reader: with photos held in the database, the
        /// photo column's name when it is not null; else the photo file's path when the file exists.
        /// "" when there is none.
        /// </summary>
        public static string photoExist()
        {
            IDataReader myRAD = UseType == "SQL" ? SqlRAD : UseType == "OLEDB" ? (IDataReader)OleDbRAD : OdbcRAD;
            if (RStr[15] == "True")
                return myRAD[RStr[16]] == DBNull.Value ? "" : RStr[16];

            // Each level takes the next RInt[n] characters of the key as a folder; a 0 ends the
            // levels.
            string key = myRAD[RStr[7]].ToString();
            string str = RStr[21];
            for (int n = 0, m = 0; n < 4 && RInt[n] > 0; m += RInt[n++])
                str += key.Substring(m, RInt[n]) + "\\";
            string ext = RStr[17] == "JPEG" ? "JPG" : RStr[17] == "TIFF" ? "TIF" : RStr[17];
            str += key + "." + ext;
            return File.Exists(str) ? str : "";
        }

        /// <summary>
        /// 保存方案
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            new fmSetting().ShowDialog();
            //确定后进入无数据库拍照状态
            if (RStr[33] == "True")
            {
                UseType = "";
                labPlan.Text = "无数据库拍照　照片存放目录：" + RStr[21] + "　照片大小：" + RInt[4] + "×" + RInt[5];
            }
        }

        /// <summary>
        /// 拍照统计
        /// </summary>
        private void btnStat_Click(object sender, EventArgs e)
        {
            new fmStat().ShowDialog();
            // fmStat hands back the view prefix ("all", "pic" or "non") and the selected row's key.
            if (RStr[33] != "")
                showRec(RStr[33].Substring(3));
        }

        /// <summary>
        /// Finds the key's row in the roster and shows its columns and photo.
        /// </summary>
        private void showRec(string key)
        {
            IDataReader myRAD;
            if (UseType == "SQL")
            {
                SqlRAD.Close();
                myRAD = SqlRAD = SqlCMD.ExecuteReader();
            }
            else if (UseType == "OLEDB")
            {
                OleDbRAD.Close();
                myRAD = OleDbRAD = OleDbCMD.ExecuteReader();
            }
            else
            {
                OdbcRAD.Close();
                myRAD = OdbcRAD = OdbcCMD.ExecuteReader();
            }
            while (myRAD.Read())
            {
                if (myRAD[RStr[7]].ToString() != key)
                    continue;
                string str = "";
                for (int n = 7; n <= 10 && RStr[n] != ""; n++)
                    str += RStr[n + 4].Trim() + "：" + myRAD[RStr[n]] + "\n";
                string pic = photoExist();
                picPhoto.Image = (pic == "") ? null : Image.FromStream(new MemoryStream(RStr[15] == "True" ? (byte[])myRAD[pic] : File.ReadAllBytes(pic)));
                labRec.Text = str + ((pic == "") ? "（无照片）" : "");
                return;
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
