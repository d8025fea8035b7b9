/*
 * Builds one pipe-separated bill log line. The constructor writes iType=<type>, each Append adds
 * |<prefix><name>=<value>, and ToString returns the accumulated text without clearing it, so later
 * appends still extend the same line.
 */
using System;
using System.Text;									

namespace Welritra.Log {
	public class BillLogHelper
	{		
		public BillLogHelper (int type){
			sb = new StringBuilder ();
			sb.Append ("iType=");
			sb.Append (type);
		}
		public void Append(string name,bool value){
			sb.Append ("|i");
			sb.Append (name);	
			sb.Append ("=");
			sb.Append (value? 1 : 0);
		}
		public void Append(string name, sbyte value){
			sb.Append ("|i");
			sb.Append (name);	
			sb.Append ("=");
			sb.Append (value);
		}
		public void Append(string name, byte value){
			sb.Append ("|i");
			sb.Append (name);	
			sb.Append ("=");
			sb.Append (value);
		}
		public void Append(string name, short value){
			sb.Append ("|i");
			sb.Append (name);	
			sb.Append ("=");
			sb.Append (value);
		}
		public void Append(string name, ushort value){
			sb.Append ("|i");
			sb.Append (name);	
			sb.Append ("=");
			sb.Append (value);
		}
		public void Append(string name, int value){
			sb.Append ("|i");
			sb.Append (name);	
			sb.Append ("=");
			sb.Append (value);
		}
		public void Append(string name, uint value){
			sb.Append ("|i");
			sb.Append (name);	
			sb.Append ("=");
			sb.Append (value);
		}
		/// <summary>
		/// Example: new BillLogHelper(3), then Append("Lv", 5), Append("Uid", 10L) and Append("Nm",
		/// "a"), gives iType=3|iLv=5|IUid=10|sNm=a.
		/// </summary>
		public void Append(string name, long value){
			sb.Append ("|I");
			sb.Append (name);	
			sb.Append ("=");
			sb.Append (value);
		}
		public void Append(string name, ulong value){
			sb.Append ("|I");
			sb.Append (name);	
			sb.Append ("=");
			sb.Append (value);
		}
		public void Append(string name, String value){
			sb.Append ("|s");
			sb.Append (name);	
			sb.Append ("=");
			// A null string still writes the name, leaving an empty value such as |sNm=.
			if (value != null) {
				sb.Append (value);
			}
		}
		public void Append(string name, ReadOnlySpan<char> ptrValue){
			sb.Append ("|s");
			sb.Append (name);	
			sb.Append ("=");
			if (!ptrValue.IsEmpty) {
				sb.Append (ptrValue);
			}
		}
		
		public override String ToString(){
			return sb.ToString();
		}
		private StringBuilder sb;
	}
}
