/*
 * Represents one row of the TDgongziP table and writes it back by building SQL text and passing it
 * to TDBManager.ExeSQL, returning that call's int result. UpdateDays, UpdateGongZi and Update
 * rewrite some or all columns of the row matched by id, and Delete removes that row, so id must be
 * set before calling any of them. Add inserts a new row from the current property values. The
 * static members load lists through TGongZiBLL or delete every row for a month and project. Each
 * string value goes through SqlText before it is placed between single quotes.
 */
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
	public class TGongZi
	{
		/// <summary>
		/// Row key; it forms the where clause of UpdateDays, UpdateGongZi, Update and Delete, and
		/// Add does not write it.
		/// </summary>
		private string _id;	
		private string _gMonth;	
		private string _gMemberID;	
		private decimal _gZong;	
		private decimal _gJiangjin;	
		private decimal _gbutie;	
		private decimal _gotherbu;	
		private decimal _gshebao;	
		private decimal _ggongjijin;	
		private decimal _ggeshui;	
		private decimal _gjie;	
		private decimal _gotherkou;	
		private decimal _gzongshiji;	
		private string _gmemo;	
		/// <summary>
		/// _gb1 through _gb4 are never read or written by any statement built in this class.
		/// </summary>
		private decimal _gb1;	
		private decimal _gb2;	
		private string _gb3;	
		private string _gb4;	
		
		private string _UpdateUser;	
		private string _UpdateDate;	
		private string _ProjectCode;	
		private string _CreateUser;	
		private string _CreateDate;	
		private decimal _gdays;	
		/// <summary>
		/// _MemberName and _BumenName are also left out of every statement here.
		/// </summary>
		private string _MemberName;	
		private string _BumenName;
		
		public string id
		{
			get{ return _id;}
			set{ _id = value;}
		}
		public string gMonth
		{
			get{ return _gMonth;}
			set{ _gMonth = value;}
		}
		public string gMemberID
		{
			get{ return _gMemberID;}
			set{ _gMemberID = value;}
		}
		public decimal gZong
		{
			get{ return _gZong;}
			set{ _gZong = value;}
		}
		public decimal gJiangjin
		{
			get{ return _gJiangjin;}
			set{ _gJiangjin = value;}
		}
		public decimal gbutie
		{
			get{ return _gbutie;}
			set{ _gbutie = value;}
		}
		public decimal gotherbu
		{
			get{ return _gotherbu;}
			set{ _gotherbu = value;}
		}
		public decimal gshebao
		{
			get{ return _gshebao;}
			set{ _gshebao = value;}
		}
		public decimal ggongjijin
		{
			get{ return _ggongjijin;}
			set{ _ggongjijin = value;}
		}
		public decimal ggeshui
		{
			get{ return _ggeshui;}
			set{ _ggeshui = value;}
		}
		public decimal gjie
		{
			get{ return _gjie;}
			set{ _gjie = value;}
		}
		public decimal gotherkou
		{
			get{ return _gotherkou;}
			set{ _gotherkou = value;}
		}
		public decimal gzongshiji
		{
			get{ return _gzongshiji;}
			set{ _gzongshiji = value;}
		}
		public string gmemo
		{
			get{ return _gmemo;}
			set{ _gmemo = value;}
		}
		public decimal gb1
		{
			get{ return _gb1;}
			set{ _gb1 = value;}
		}
		public decimal gb2
		{
			get{ return _gb2;}
			set{ _gb2 = value;}
		}
		public string gb3
		{
			get{ return _gb3;}
			set{ _gb3 = value;}
		}
		public string gb4
		{
			get{ return _gb4;}
			set{ _gb4 = value;}
		}
		public string UpdateUser
		{
			get{ return _UpdateUser;}
			set{ _UpdateUser = value;}
		}
		public string UpdateDate
		{
			get{ return _UpdateDate;}
			set{ _UpdateDate = value;}
		}
		public string ProjectCode
		{
			get{ return _ProjectCode;}
			set{ _ProjectCode = value;}
		}
		public string CreateUser
		{
			get{ return _CreateUser;}
			set{ _CreateUser = value;}
		}
		public string CreateDate
		{
			get{ return _CreateDate;}
			set{ _CreateDate = value;}
		}
		public decimal gdays
		{
			get{ return _gdays;}
			set{ _gdays = value;}
		}
		public string MemberName
		{
			get{ return _MemberName;}
			set{ _MemberName = value;}
		}
		public string BumenName
		{
			get{ return _BumenName;}
			set{ _BumenName = value;}
		}

		/// <summary>
		/// Doubles each single quote so the value stays inside its quoted literal, for example
		/// O'Neil becomes O''Neil. Null is returned unchanged, and concatenating null yields an
		/// empty string, so the column receives ''.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int UpdateDays()
		{
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("update TDgongziP set ");
			strSql.Append("gdays=" + this.gdays.ToString() + ",");
		    // The timestamp comes from TDate.getNowDateTime() rather than the UpdateDate property,
		    // so a value set on the object is ignored here.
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
		/// Selects the single amount column that UpdateGongZi writes. Day has no case there, so
		/// passing it writes only gzongshiji and UpdateDate.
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
			// Each case appends exactly one column followed by a comma, and the gzongshiji
			// fragment below follows that comma. For example, UpdateType.SheBao produces "update
			// TDgongziP set gshebao=…,gzongshiji=…,UpdateDate='…' where id='…'".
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
			// gzongshiji is written for every UpdateType, so its current value replaces the stored
			// one even when only one other column changed.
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
			
			
			// Writes gdays, every amount column and gmemo. UpdateUser and UpdateDate are taken
			// from the properties, so the caller must set them. gMonth, gMemberID, ProjectCode,
			// CreateUser and CreateDate are not changed.
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("update TDgongziP set ");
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
			// The column list has no id, so the id property plays no part in the insert.
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("insert into TDgongziP(");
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
			// CreateUser and CreateDate receive UpdateUser and UpdateDate, so a new row starts
			// with both audit pairs equal, and the CreateUser and CreateDate properties are not
			// read.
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
			// Looks up each id in array order and skips those for which TGongZiBLL.GetGongziById
			// returns null. A repeated id adds the same row twice. An empty array, or one where no
			// id matches, yields null rather than an empty list, and a null array throws when the
			// foreach starts.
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
			// DateTime.Parse reads the string with the current culture and throws on null or
			// unparseable text. Formatting with "yyyyMM" gives six digits: a date in March becomes
			// the four-digit year followed by 03, and that month key is passed along with
			// projectCode.
			return TGongZiBLL.GetMonthGongziList(DateTime.Parse(date).ToString("yyyyMM"), projectCode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DeleteByMonth(string Month, string ProjectCode)
		{
			// Removes every row whose gMonth and ProjectCode match as text, whatever their ids.
			// Month must therefore be in the same form as the stored gMonth values.
			System.Text.StringBuilder strSql = new System.Text.StringBuilder();
			strSql.Append("delete from TDgongziP ");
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
