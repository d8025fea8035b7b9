/*
 * Maps account names, user IDs, battle IDs and realm or mainland IDs to a table number. A
 * remainder of 0 becomes the table count itself, so 0 is never returned, and for non-negative
 * inputs the result runs from 1 to that count.
 */
using System;

namespace Welritra
{
	public static class TableIndexCalc
	{
		public const int AccountTableCount = 100;
		public const int NameTableCount = 10;
		public const int RoleTableCount = 100;
		public const int BattleReplayTableCount = 100;
		public const int MainlandRecordTableCount = 10;
		public const int UnionTableCount = 10;
		public const int UnionRoleTableCount = 10;
		public const int PayTableCount = 10;

		static public int CalcAccountTableIndex(int accountType, string accountID)
		{
			// The account ID is first normalized by CalcNameKey and then hashed, so any IDs that
			// give the same key share a table.
			string accountKey = Welritra.NameUtils.CalcNameKey(accountID);
			int tableIndex = Welritra.NameUtils.HashStringForIndex(accountKey) % AccountTableCount;
			if (0 == tableIndex)
			{
				tableIndex = AccountTableCount;
			}
			return tableIndex;
		}

		static public int CalcNameTableIndex(int accountType, string accountID)
		{
			string accountKey = Welritra.NameUtils.CalcNameKey(accountID);
			int tableIndex = Welritra.NameUtils.HashStringForIndex(accountKey) % NameTableCount;
			if (0 == tableIndex)
			{
				tableIndex = NameTableCount;
			}
			return tableIndex;
		}

		static public int CalcRoleTableIndex(long uid)
		{
			// Example: uid 250 gives table 50, while uid 300 gives a remainder of 0 and so table
			// 100.
			int tableIndex = (int)(uid % RoleTableCount);
			if (0 == tableIndex)
			{
				tableIndex = RoleTableCount;
			}
			return tableIndex;
		}

		static public int CalcBattleReplayTableIndex(UInt64 battleid)
		{
			// Battle ID 1234 gives 34. The unsigned remainder is below 100, so the cast to int is
			// exact.
			int tableIndex = (int)(battleid % BattleReplayTableCount);
			if (0 == tableIndex)
			{
				tableIndex = BattleReplayTableCount;
			}
			return tableIndex;
		}

		static public int CalcMainlandRecordTableIndex(int mainlandId)
		{
			int tableIndex = mainlandId % MainlandRecordTableCount;
			if (0 == tableIndex)
			{
				tableIndex = MainlandRecordTableCount;
			}
			return tableIndex;
		}

		static public int CalcUnionTableIndex(int realmId)
		{
			// Realm 20 gives a remainder of 0, which maps to table 10; realm 7 gives table 7.
			int tableIndex = realmId % UnionTableCount;
			if (0 == tableIndex)
			{
				tableIndex = UnionTableCount;
			}
			return tableIndex;
		}

		static public int CalcUnionRoleTableIndex(int realmId)
		{
			int tableIndex = realmId % UnionRoleTableCount;
			if (0 == tableIndex)
			{
				tableIndex = UnionRoleTableCount;
			}
			return tableIndex;
		}

		static public int CalcPayTableIndex(long uid)
		{
			int tableIndex = (int)(uid % PayTableCount);
			if (0 == tableIndex)
			{
				tableIndex = PayTableCount;
			}
			return tableIndex;
		}
	}
}
