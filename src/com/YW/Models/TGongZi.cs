using System.Runtime.CompilerServices;
using System;
using System.Linq;
using System.Text;
using com.PelraVo;
using com.PelraVo.Common;
using com.YW.BLL;
using System.Collections.Generic;
namespace com.YW.Models
{
	/// <summary>
	/// Row model for one employee's monthly pay in table TDgongziP. Every write builds SQL text by
	/// concatenation and runs it through TDBManager.ExeSQL, returning that call's result.
	/// </summary>
	public class TGongZi
	{
		private string id_1;	
		private string gMonth_1;	
		private string gMemberID_1;	
		private decimal gZong_1;	
		private decimal gJiangjin_1;	
		private decimal gbutie_1;	
		private decimal gotherbu_1;	
		private decimal gshebao_1;	
		private decimal ggongjijin_1;	
		private decimal ggeshui_1;	
		private decimal gjie_1;	
		private decimal gotherkou_1;	
		private decimal gzongshiji_1;	
		private string gmemo_1;	
		private decimal gb1_1;	
		private decimal gb2_1;	
		private string gb3_1;	
		private string gb4_1;	
		
		private string UpdateUser_1;	
		private string UpdateDate_1;	
		private string ProjectCode_1;	
		private string CreateUser_1;	
		private string CreateDate_1;	
		private decimal gdays_1;	
		private string MemberName_1;	
		private string BumenName_1;
		
		public string id
		{
			get{ return id_1;}
			set{ id_1 = value;}
		}
		public string gMonth
		{
			get{ return gMonth_1;}
			set{ gMonth_1 = value;}
		}
		public string gMemberID
		{
			get{ return gMemberID_1;}
			set{ gMemberID_1 = value;}
		}
		public decimal gZong
		{
			get{ return gZong_1;}
			set{ gZong_1 = value;}
		}
		public decimal gJiangjin
		{
			get{ return gJiangjin_1;}
			set{ gJiangjin_1 = value;}
		}
		public decimal gbutie
		{
			get{ return gbutie_1;}
			set{ gbutie_1 = value;}
		}
		public decimal gotherbu
		{
			get{ return gotherbu_1;}
			set{ gotherbu_1 = value;}
		}
		public decimal gshebao
		{
			get{ return gshebao_1;}
			set{ gshebao_1 = value;}
		}
		public decimal ggongjijin
		{
			get{ return ggongjijin_1;}
			set{ ggongjijin_1 = value;}
		}
		public decimal ggeshui
		{
			get{ return ggeshui_1;}
			set{ ggeshui_1 = value;}
		}
		public decimal gjie
		{
			get{ return gjie_1;}
			set{ gjie_1 = value;}
		}
		public decimal gotherkou
		{
			get{ return gotherkou_1;}
			set{ gotherkou_1 = value;}
		}
		public decimal gzongshiji
		{
			get{ return gzongshiji_1;}
			set{ gzongshiji_1 = value;}
		}
		public string gmemo
		{
			get{ return gmemo_1;}
			set{ gmemo_1 = value;}
		}
		public decimal gb1
		{
			get{ return gb1_1;}
			set{ gb1_1 = value;}
		}
		public decimal gb2
		{
			get{ return gb2_1;}
			set{ gb2_1 = value;}
		}
		public string gb3
		{
			get{ return gb3_1;}
			set{ gb3_1 = value;}
		}
		public string gb4
		{
			get{ return gb4_1;}
			set{ gb4_1 = value;}
		}
		public string UpdateUser
		{
			get{ return UpdateUser_1;}
			set{ UpdateUser_1 = value;}
		}
		public string UpdateDate
		{
			get{ return UpdateDate_1;}
			set{ UpdateDate_1 = value;}
		}
		public string ProjectCode
		{
			get{ return ProjectCode_1;}
			set{ ProjectCode_1 = value;}
		}
		public string CreateUser
		{
			get{ return CreateUser_1;}
			set{ CreateUser_1 = value;}
		}
		public string CreateDate
		{
			get{ return CreateDate_1;}
			set{ CreateDate_1 = value;}
		}
		public decimal gdays
		{
			get{ return gdays_1;}
			set{ gdays_1 = value;}
		}
		public string MemberName
		{
			get{ return MemberName_1;}
			set{ MemberName_1 = value;}
		}
		public string BumenName
		{
			get{ return BumenName_1;}
			set{ BumenName_1 = value;}
		}

		private static string SqlText(string value)
		{
			// Doubling single quotes keeps a quote inside a value from ending the SQL string
			// literal, so "O'Neil" is sent as 'O''Neil'. A null value stays null, and
			// concatenation then gives an empty literal ''.
			return value == null ? null : value.Replace("'", "''");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int UpdateDays()
		{
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("update TDgongziP set ");
			// Decimals go into the SQL unquoted through ToString(), which follows the current
			// culture. Under a culture with a comma decimal separator, 3.5 becomes "3,5", which
			// splits into two values in the SET list.
			strSql.Append("gdays=" + this.gdays.ToString() + ",");
		    // This stamps the time from TDate.getNowDateTime() instead of the object's UpdateDate,
		    // and UpdateUser is left unchanged.
		    strSql.Append("UpdateDate='" + TDate.getNowDateTime() + "' ");
			strSql.Append("where id='" + SqlText(this.id) + "'");
			   
			try
			{
				return TDBManager.ExeSQL(strSql.ToString());
			}
			catch(Exception ex)
			{
				throw ex;
			}

		}
		
		/// <summary>
		/// Selects which single amount UpdateGongZi writes. Day has no case there, so passing it
		/// writes only gzongshiji and UpdateDate. Use UpdateDays for the work days.
		/// </summary>
		public enum UpdateType
        {
			Day = 0,
			Zong =1,
			JiangJin = 2,
			Butie = 3,
			OtherBu = 4,
			SheBao = 5,
			GongJiJin = 6,
			GeShui = 7,
			OtherKou = 8,
			Jie = 9
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int UpdateGongZi( UpdateType ut)
        {
			System.Text.StringBuilder strSql = new System.Text.StringBuilder();
			strSql.Append("update TDgongziP set ");
			// Every case ends its fragment with a comma because gzongshiji always follows. Any new
			// case must keep that shape or the SET list breaks.
			switch (ut)
			{
				case UpdateType.Zong:
					strSql.Append("gZong=" + this.gZong.ToString() + ",");
					break;
				case UpdateType.JiangJin:
					strSql.Append("gJiangjin=" + this.gJiangjin.ToString() + ",");
					break;
				case UpdateType.Butie:
					strSql.Append("gbutie=" + this.gbutie.ToString() + ",");
					break;
				case UpdateType.OtherBu:
					strSql.Append("gotherbu=" + this.gotherbu.ToString() + ",");
					break;
				case UpdateType.SheBao:
					strSql.Append("gshebao=" + this.gshebao.ToString() + ",");
					break;
				case UpdateType.GongJiJin:
					strSql.Append("ggongjijin=" + this.ggongjijin.ToString() + ",");
					break;
				case UpdateType.GeShui:
					strSql.Append("ggeshui=" + this.ggeshui.ToString() + ",");
					break;
				case UpdateType.Jie:
					strSql.Append("gjie=" + this.gjie.ToString() + ",");
					break;
				case UpdateType.OtherKou:
					strSql.Append("gotherkou=" + this.gotherkou.ToString() + ",");
					break;

			}
			// Net pay is written with every partial update. The caller must recompute gzongshiji
			// before the call, since this class never derives it from the other amounts.
			strSql.Append("gzongshiji=" + this.gzongshiji.ToString() + ",");
			strSql.Append("UpdateDate='" + TDate.getNowDateTime() + "' ");
			strSql.Append("where id='" + SqlText(this.id) + "'");
			
			try
			{
				return TDBManager.ExeSQL(strSql.ToString());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int Update()
		{
			
			
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("update TDgongziP set ");
			// A full update writes every amount, the memo and the audit user and date from this
			// object. Fields left at their defaults overwrite stored values with 0 or an empty
			// string.
			strSql.Append("gdays=" +this.gdays.ToString()  + ",");
			strSql.Append("gZong=" + this.gZong.ToString()+ ",");
			strSql.Append("gJiangjin=" + this.gJiangjin.ToString()+ ",");
			strSql.Append("gbutie=" + this.gbutie.ToString() + ",");
			strSql.Append("gotherbu=" + this.gotherbu.ToString() + ",");
			strSql.Append("gshebao=" + this.gshebao.ToString() + ",");
			strSql.Append("ggongjijin=" + this.ggongjijin.ToString() + ",");
			strSql.Append("ggeshui=" + this.ggeshui.ToString() + ",");
			strSql.Append("gjie=" + this.gjie.ToString() + ",");
			strSql.Append("gotherkou=" + this.gotherkou.ToString() + ",");
			strSql.Append("gzongshiji=" + this.gzongshiji.ToString() + ",");
			strSql.Append("gmemo='" + SqlText(this.gmemo) + "',");
			strSql.Append("UpdateUser='" + SqlText(this.UpdateUser) + "',");
			// This fragment ends without a space, so the statement runs on as "...'date'where
			// id=...". It depends on the database accepting a keyword straight after a closing
			// quote.
			strSql.Append("UpdateDate='" + SqlText(this.UpdateDate) + "'");
			strSql.Append("where id='" + SqlText(this.id) + "'");    
			
			try
			{
				return TDBManager.ExeSQL(strSql.ToString());
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int Add()
		{
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("insert into TDgongziP(");
			// This column list and the values below are matched by position. Adding or reordering
			// a column means changing both in the same order. id is not inserted, so the database
			// must supply it.
			strSql.Append("gMonth,gMemberID,gdays,gZong,gJiangjin,gbutie,gotherbu,gshebao,ggongjijin,ggeshui,gjie,gotherkou,gzongshiji,gmemo,ProjectCode,UpdateUser,UpdateDate,CreateUser,CreateDate");
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append("'" + SqlText(this.gMonth)  + "',");
			strSql.Append("'" + SqlText(this.gMemberID)  + "',");
		    strSql.Append(this.gdays.ToString() + ",");
			strSql.Append(this.gZong.ToString() + ",");
			strSql.Append(this.gJiangjin.ToString() + ",");
			strSql.Append(this.gbutie.ToString() + ",");
			strSql.Append(this.gotherbu.ToString() + ",");
			strSql.Append(this.gshebao.ToString() + ",");
			strSql.Append(this.ggongjijin.ToString() + ",");
			strSql.Append(this.ggeshui.ToString() + ",");
			strSql.Append(this.gjie.ToString() + ",");
			strSql.Append(this.gotherkou.ToString() + ",");
			strSql.Append(this.gzongshiji.ToString() + ",");
			strSql.Append("'" + SqlText(this.gmemo) + "',");
			strSql.Append("'" + SqlText(this.ProjectCode) + "',");
			strSql.Append("'" + SqlText(this.UpdateUser) + "',");
			strSql.Append("'" + SqlText(this.UpdateDate) + "',");
			// CreateUser and CreateDate take UpdateUser and UpdateDate, so a new row starts with
			// matching create and update stamps. CreateUser and CreateDate on this object are
			// ignored.
			strSql.Append("'" + SqlText(this.UpdateUser) + "',");
			strSql.Append("'" + SqlText(this.UpdateDate) + "'");
			
			strSql.Append(")");
			
			try
			{
				return TDBManager.ExeSQL(strSql.ToString());
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int Delete()
		{
			
			
			
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("delete from TDgongziP ");
			// Deletes by id only. A null or empty id matches only rows whose id is ''.
			strSql.Append("where id='" + SqlText(this.id) + "'");
			try
			{
				return TDBManager.ExeSQL(strSql.ToString());
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 取得这些ID的工资条,都不存在时为null
		/// </summary>
		public static List<TGongZi> GetGongZi(string[] ids)
		{
			List<TGongZi> list = new List<TGongZi>();
			foreach (string id in ids)
			{
				TGongZi model = TGongZiBLL.GetGongziById(id);
				if (model != null)
				{
					list.Add(model);
				}
			}
			return list.Count > 0 ? list : null;
		}

		/// <summary>
		/// 取得该日期所在月份该项目的工资条,没有时为null
		/// </summary>
		public static List<TGongZi> GetGongZi(string date, string projectCode)
		{
			return TGongZiBLL.GetMonthGongziList(DateTime.Parse(date).ToString("yyyyMM"), projectCode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DeleteByMonth(string Month, string ProjectCode)
		{
			System.Text.StringBuilder strSql = new System.Text.StringBuilder();
			strSql.Append("delete from TDgongziP ");
			// Removes every record of the month for that project. Both values must match exactly
			// as stored, and gMonth is compared as text, so the caller must pass it in the same
			// format Add wrote.
			strSql.Append("where gMonth='" + SqlText(Month) + "' and ProjectCode='" + SqlText(ProjectCode) + "'");
			try
			{
				return TDBManager.ExeSQL(strSql.ToString());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
