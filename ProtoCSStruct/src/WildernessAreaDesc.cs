/*
 * Holds one configuration row made only of integers: a key id, three small fixed-size arrays, two
 * single values, and 18 nested node records that each carry their own two four-slot arrays. The
 * constructor must run before either reader, because it allocates every array and node that the
 * readers later write into by index, and neither reader allocates anything. ReadItem fills the row
 * from a text table by looking up each value under a column-name string from the static key
 * constants. ReadItemBin fills the same row from a binary table by pulling values one after
 * another in a fixed order that mirrors the order of those constants. Both readers take the id
 * first, can stop right there when asked for the key only, and return true on every path they
 * reach.
 */
using Welritra;using System;using System.Collections.Generic;
/// <summary>
/// Each instance is reused as a target: the readers overwrite its values in place, so reading a
/// second row into the same object replaces the first row's numbers while keeping the same array
/// objects. The properties have protected setters, but that only stops outside code from swapping
/// whole arrays; because the getters hand out the array references themselves, any caller can still
/// change individual elements such as diff[0] or a node's links.
/// </summary>
public class WildernessAreaDesc
{
	//GetKeyXXX的返回值
	public int id{get;protected set;}      //野地id	
	/// <summary>
	/// Four slots, allocated once in the constructor and never resized. The text reader fills them
	/// from the columns diff_4_0 to diff_4_3, and the binary reader takes them from sequential
	/// positions 1 to 4 (position 0 being id). Changing the length here means changing the
	/// constructor, the four key constants and both readers together, or a reader will index past
	/// the end of the array.
	/// </summary>
	public int[] diff{get;protected set;}      //野地难度	
	/// <summary>
	/// Also four slots, read right after diff: text columns areaId_4_0 to areaId_4_3, binary
	/// positions 5 to 8. The code gives diff and areaId the same length but never ties one to the
	/// other; any pairing by index is left to whoever reads the row.
	/// </summary>
	public int[] areaId{get;protected set;}      //不同难度的区域Id(三围表索引)	
	/// <summary>
	/// Stored exactly as read, with no scaling here: a table value of 10 stays the integer 10 in
	/// this property. Any conversion to a fraction has to happen in the code that consumes it.
	/// Binary position 9.
	/// </summary>
	public int weight{get;protected set;}      //战力评价结果的权重（百分比，10还是10%）	
	/// <summary>
	/// A single integer at binary position 10, stored as read. Nothing in this file looks it up
	/// among the 18 node records or checks that it matches any node's Id, so an unmatched value
	/// passes through unnoticed.
	/// </summary>
	public int bossNodeId{get;protected set;}      //boss节点的节点Id	
	/// <summary>
	/// Two slots, the last of the top-level values: text columns passCardPoint_2_0 and
	/// passCardPoint_2_1, binary positions 11 and 12. Because these close the top-level block, node
	/// data in the binary layout always starts at position 13 (1 id + 4 + 4 + 1 + 1 + 2 = 13).
	/// </summary>
	public int[] passCardPoint{get;protected set;}      //一张通行证所提供的野地积分	

	//@non_key
	public StrNode[] StrNode{get;protected set;}  //一个节点数据（程序填写）

	//FIXED DATA
	//构造函数
	public WildernessAreaDesc()
	{
		// Array lengths here fix the shape of the row; the readers write fixed indices into them
		// without checking Length. A length of 4 matches the indices 0 to 3 used by the keys
		// ending in _4_0 through _4_3.
		diff = new int[4];
		// Allocated with the same length as diff, so both four-slot blocks occupy the same number
		// of columns and binary positions.
		areaId = new int[4];
		// Length 2 matches the _2_0 and _2_1 suffixes of its key constants; a shorter array would
		// make both readers fail on index 1.
		passCardPoint = new int[2];
		// Builds all 18 node records first, then gives each one a four-slot eventType array and a
		// four-slot links array. Every node therefore holds 12 integers (Id, eventLib, 4
		// eventType, eventDiff, pos, 4 links), so the 18 nodes account for 216 values and the
		// whole row for 229. The readers assign directly into StrNode[k].eventType[i] and
		// StrNode[k].links[i], so skipping any of these allocations would leave a node's array
		// unset and make the first read into it fail. Node count 18 must match the StrNode_0 to
		// StrNode_17 keys and both readers.
		this.StrNode = new StrNode[18]; this.StrNode[0] = new StrNode(); this.StrNode[1] = new StrNode(); this.StrNode[2] = new StrNode(); this.StrNode[3] = new StrNode(); this.StrNode[4] = new StrNode(); this.StrNode[5] = new StrNode(); this.StrNode[6] = new StrNode(); this.StrNode[7] = new StrNode(); this.StrNode[8] = new StrNode(); this.StrNode[9] = new StrNode(); this.StrNode[10] = new StrNode(); this.StrNode[11] = new StrNode(); this.StrNode[12] = new StrNode(); this.StrNode[13] = new StrNode(); this.StrNode[14] = new StrNode(); this.StrNode[15] = new StrNode(); this.StrNode[16] = new StrNode(); this.StrNode[17] = new StrNode(); this.StrNode[0].eventType = new int[4]; this.StrNode[1].eventType = new int[4]; this.StrNode[2].eventType = new int[4]; this.StrNode[3].eventType = new int[4]; this.StrNode[4].eventType = new int[4]; this.StrNode[5].eventType = new int[4]; this.StrNode[6].eventType = new int[4]; this.StrNode[7].eventType = new int[4]; this.StrNode[8].eventType = new int[4]; this.StrNode[9].eventType = new int[4]; this.StrNode[10].eventType = new int[4]; this.StrNode[11].eventType = new int[4]; this.StrNode[12].eventType = new int[4]; this.StrNode[13].eventType = new int[4]; this.StrNode[14].eventType = new int[4]; this.StrNode[15].eventType = new int[4]; this.StrNode[16].eventType = new int[4]; this.StrNode[17].eventType = new int[4]; this.StrNode[0].links = new int[4]; this.StrNode[1].links = new int[4]; this.StrNode[2].links = new int[4]; this.StrNode[3].links = new int[4]; this.StrNode[4].links = new int[4]; this.StrNode[5].links = new int[4]; this.StrNode[6].links = new int[4]; this.StrNode[7].links = new int[4]; this.StrNode[8].links = new int[4]; this.StrNode[9].links = new int[4]; this.StrNode[10].links = new int[4]; this.StrNode[11].links = new int[4]; this.StrNode[12].links = new int[4]; this.StrNode[13].links = new int[4]; this.StrNode[14].links = new int[4]; this.StrNode[15].links = new int[4]; this.StrNode[16].links = new int[4]; this.StrNode[17].links = new int[4];
	}

	//获取key值
	public int GetKey1(){return id;}
	/// <summary>
	/// Column names for the text reader, one constant per stored integer: 229 in all, from this one
	/// to the last node's links_4_3. Each value is its field name without the _KEY_ prefix. They
	/// are static and readonly, so every instance shares the same strings and only ReadItem uses
	/// them; ReadItemBin relies on their order, not their text.
	/// </summary>
	public static readonly string _KEY_id				 = "id";
	/// <summary>
	/// Array columns follow the pattern name_length_index: in diff_4_0 the 4 is the array length
	/// allocated in the constructor and the 0 is the element index, so diff[2] reads from the
	/// column named diff_4_2.
	/// </summary>
	public static readonly string _KEY_diff_4_0				 = "diff_4_0";
	public static readonly string _KEY_diff_4_1				 = "diff_4_1";
	public static readonly string _KEY_diff_4_2				 = "diff_4_2";
	public static readonly string _KEY_diff_4_3				 = "diff_4_3";
	/// <summary>
	/// Same pattern for the second four-slot array: areaId[3] comes from the column areaId_4_3.
	/// </summary>
	public static readonly string _KEY_areaId_4_0				 = "areaId_4_0";
	public static readonly string _KEY_areaId_4_1				 = "areaId_4_1";
	public static readonly string _KEY_areaId_4_2				 = "areaId_4_2";
	public static readonly string _KEY_areaId_4_3				 = "areaId_4_3";
	/// <summary>
	/// Scalar values carry no length or index suffix, so the column name is just the field name.
	/// </summary>
	public static readonly string _KEY_weight				 = "weight";
	public static readonly string _KEY_bossNodeId				 = "bossNodeId";
	/// <summary>
	/// The length part here is 2, matching the two-slot array, so the valid columns are only
	/// passCardPoint_2_0 and passCardPoint_2_1.
	/// </summary>
	public static readonly string _KEY_passCardPoint_2_0				 = "passCardPoint_2_0";
	public static readonly string _KEY_passCardPoint_2_1				 = "passCardPoint_2_1";
	/// <summary>
	/// Node columns put the node index first and the field second: StrNode_0_Id belongs to
	/// StrNode[0].Id. The node index runs 0 to 17, matching the 18 records built in the
	/// constructor.
	/// </summary>
	public static readonly string _KEY_StrNode_0_Id				 = "StrNode_0_Id";
	/// <summary>
	/// A plain scalar on the node, so its column is just StrNode_&lt;node&gt;_eventLib with no
	/// length or index suffix.
	/// </summary>
	public static readonly string _KEY_StrNode_0_eventLib				 = "StrNode_0_eventLib";
	/// <summary>
	/// Node arrays combine both patterns: StrNode_0_eventType_4_0 is node 0, field eventType, array
	/// length 4, element 0. For example, node 9's third event type comes from
	/// StrNode_9_eventType_4_2.
	/// </summary>
	public static readonly string _KEY_StrNode_0_eventType_4_0				 = "StrNode_0_eventType_4_0";
	public static readonly string _KEY_StrNode_0_eventType_4_1				 = "StrNode_0_eventType_4_1";
	public static readonly string _KEY_StrNode_0_eventType_4_2				 = "StrNode_0_eventType_4_2";
	public static readonly string _KEY_StrNode_0_eventType_4_3				 = "StrNode_0_eventType_4_3";
	/// <summary>
	/// Comes after the four eventType columns, matching the order in which both readers fill each
	/// node.
	/// </summary>
	public static readonly string _KEY_StrNode_0_eventDiff				 = "StrNode_0_eventDiff";
	/// <summary>
	/// The last scalar before a node's links; in the binary layout it is the eighth value of each
	/// node (offset 7 within the 12).
	/// </summary>
	public static readonly string _KEY_StrNode_0_pos				 = "StrNode_0_pos";
	/// <summary>
	/// Each node ends with its four links columns; for example, node 5's last link is read from
	/// StrNode_5_links_4_3.
	/// </summary>
	public static readonly string _KEY_StrNode_0_links_4_0				 = "StrNode_0_links_4_0";
	public static readonly string _KEY_StrNode_0_links_4_1				 = "StrNode_0_links_4_1";
	public static readonly string _KEY_StrNode_0_links_4_2				 = "StrNode_0_links_4_2";
	public static readonly string _KEY_StrNode_0_links_4_3				 = "StrNode_0_links_4_3";
	/// <summary>
	/// Node 1's block repeats node 0's twelve names with the index changed, and every later node
	/// follows the same twelve-name layout in the same field order.
	/// </summary>
	public static readonly string _KEY_StrNode_1_Id				 = "StrNode_1_Id";
	public static readonly string _KEY_StrNode_1_eventLib				 = "StrNode_1_eventLib";
	public static readonly string _KEY_StrNode_1_eventType_4_0				 = "StrNode_1_eventType_4_0";
	public static readonly string _KEY_StrNode_1_eventType_4_1				 = "StrNode_1_eventType_4_1";
	public static readonly string _KEY_StrNode_1_eventType_4_2				 = "StrNode_1_eventType_4_2";
	public static readonly string _KEY_StrNode_1_eventType_4_3				 = "StrNode_1_eventType_4_3";
	public static readonly string _KEY_StrNode_1_eventDiff				 = "StrNode_1_eventDiff";
	public static readonly string _KEY_StrNode_1_pos				 = "StrNode_1_pos";
	public static readonly string _KEY_StrNode_1_links_4_0				 = "StrNode_1_links_4_0";
	public static readonly string _KEY_StrNode_1_links_4_1				 = "StrNode_1_links_4_1";
	public static readonly string _KEY_StrNode_1_links_4_2				 = "StrNode_1_links_4_2";
	public static readonly string _KEY_StrNode_1_links_4_3				 = "StrNode_1_links_4_3";
	public static readonly string _KEY_StrNode_2_Id				 = "StrNode_2_Id";
	public static readonly string _KEY_StrNode_2_eventLib				 = "StrNode_2_eventLib";
	public static readonly string _KEY_StrNode_2_eventType_4_0				 = "StrNode_2_eventType_4_0";
	public static readonly string _KEY_StrNode_2_eventType_4_1				 = "StrNode_2_eventType_4_1";
	public static readonly string _KEY_StrNode_2_eventType_4_2				 = "StrNode_2_eventType_4_2";
	public static readonly string _KEY_StrNode_2_eventType_4_3				 = "StrNode_2_eventType_4_3";
	public static readonly string _KEY_StrNode_2_eventDiff				 = "StrNode_2_eventDiff";
	public static readonly string _KEY_StrNode_2_pos				 = "StrNode_2_pos";
	public static readonly string _KEY_StrNode_2_links_4_0				 = "StrNode_2_links_4_0";
	public static readonly string _KEY_StrNode_2_links_4_1				 = "StrNode_2_links_4_1";
	public static readonly string _KEY_StrNode_2_links_4_2				 = "StrNode_2_links_4_2";
	public static readonly string _KEY_StrNode_2_links_4_3				 = "StrNode_2_links_4_3";
	public static readonly string _KEY_StrNode_3_Id				 = "StrNode_3_Id";
	public static readonly string _KEY_StrNode_3_eventLib				 = "StrNode_3_eventLib";
	public static readonly string _KEY_StrNode_3_eventType_4_0				 = "StrNode_3_eventType_4_0";
	public static readonly string _KEY_StrNode_3_eventType_4_1				 = "StrNode_3_eventType_4_1";
	public static readonly string _KEY_StrNode_3_eventType_4_2				 = "StrNode_3_eventType_4_2";
	public static readonly string _KEY_StrNode_3_eventType_4_3				 = "StrNode_3_eventType_4_3";
	public static readonly string _KEY_StrNode_3_eventDiff				 = "StrNode_3_eventDiff";
	public static readonly string _KEY_StrNode_3_pos				 = "StrNode_3_pos";
	public static readonly string _KEY_StrNode_3_links_4_0				 = "StrNode_3_links_4_0";
	public static readonly string _KEY_StrNode_3_links_4_1				 = "StrNode_3_links_4_1";
	public static readonly string _KEY_StrNode_3_links_4_2				 = "StrNode_3_links_4_2";
	public static readonly string _KEY_StrNode_3_links_4_3				 = "StrNode_3_links_4_3";
	public static readonly string _KEY_StrNode_4_Id				 = "StrNode_4_Id";
	public static readonly string _KEY_StrNode_4_eventLib				 = "StrNode_4_eventLib";
	public static readonly string _KEY_StrNode_4_eventType_4_0				 = "StrNode_4_eventType_4_0";
	public static readonly string _KEY_StrNode_4_eventType_4_1				 = "StrNode_4_eventType_4_1";
	public static readonly string _KEY_StrNode_4_eventType_4_2				 = "StrNode_4_eventType_4_2";
	public static readonly string _KEY_StrNode_4_eventType_4_3				 = "StrNode_4_eventType_4_3";
	public static readonly string _KEY_StrNode_4_eventDiff				 = "StrNode_4_eventDiff";
	public static readonly string _KEY_StrNode_4_pos				 = "StrNode_4_pos";
	public static readonly string _KEY_StrNode_4_links_4_0				 = "StrNode_4_links_4_0";
	public static readonly string _KEY_StrNode_4_links_4_1				 = "StrNode_4_links_4_1";
	public static readonly string _KEY_StrNode_4_links_4_2				 = "StrNode_4_links_4_2";
	public static readonly string _KEY_StrNode_4_links_4_3				 = "StrNode_4_links_4_3";
	/// <summary>
	/// Node 5's block; every node from 0 to 17 uses this identical field order, which is also the
	/// order ReadItemBin consumes values.
	/// </summary>
	public static readonly string _KEY_StrNode_5_Id				 = "StrNode_5_Id";
	public static readonly string _KEY_StrNode_5_eventLib				 = "StrNode_5_eventLib";
	public static readonly string _KEY_StrNode_5_eventType_4_0				 = "StrNode_5_eventType_4_0";
	public static readonly string _KEY_StrNode_5_eventType_4_1				 = "StrNode_5_eventType_4_1";
	public static readonly string _KEY_StrNode_5_eventType_4_2				 = "StrNode_5_eventType_4_2";
	public static readonly string _KEY_StrNode_5_eventType_4_3				 = "StrNode_5_eventType_4_3";
	public static readonly string _KEY_StrNode_5_eventDiff				 = "StrNode_5_eventDiff";
	public static readonly string _KEY_StrNode_5_pos				 = "StrNode_5_pos";
	public static readonly string _KEY_StrNode_5_links_4_0				 = "StrNode_5_links_4_0";
	public static readonly string _KEY_StrNode_5_links_4_1				 = "StrNode_5_links_4_1";
	public static readonly string _KEY_StrNode_5_links_4_2				 = "StrNode_5_links_4_2";
	public static readonly string _KEY_StrNode_5_links_4_3				 = "StrNode_5_links_4_3";
	public static readonly string _KEY_StrNode_6_Id				 = "StrNode_6_Id";
	public static readonly string _KEY_StrNode_6_eventLib				 = "StrNode_6_eventLib";
	public static readonly string _KEY_StrNode_6_eventType_4_0				 = "StrNode_6_eventType_4_0";
	public static readonly string _KEY_StrNode_6_eventType_4_1				 = "StrNode_6_eventType_4_1";
	public static readonly string _KEY_StrNode_6_eventType_4_2				 = "StrNode_6_eventType_4_2";
	public static readonly string _KEY_StrNode_6_eventType_4_3				 = "StrNode_6_eventType_4_3";
	public static readonly string _KEY_StrNode_6_eventDiff				 = "StrNode_6_eventDiff";
	public static readonly string _KEY_StrNode_6_pos				 = "StrNode_6_pos";
	public static readonly string _KEY_StrNode_6_links_4_0				 = "StrNode_6_links_4_0";
	public static readonly string _KEY_StrNode_6_links_4_1				 = "StrNode_6_links_4_1";
	public static readonly string _KEY_StrNode_6_links_4_2				 = "StrNode_6_links_4_2";
	public static readonly string _KEY_StrNode_6_links_4_3				 = "StrNode_6_links_4_3";
	public static readonly string _KEY_StrNode_7_Id				 = "StrNode_7_Id";
	public static readonly string _KEY_StrNode_7_eventLib				 = "StrNode_7_eventLib";
	public static readonly string _KEY_StrNode_7_eventType_4_0				 = "StrNode_7_eventType_4_0";
	public static readonly string _KEY_StrNode_7_eventType_4_1				 = "StrNode_7_eventType_4_1";
	public static readonly string _KEY_StrNode_7_eventType_4_2				 = "StrNode_7_eventType_4_2";
	public static readonly string _KEY_StrNode_7_eventType_4_3				 = "StrNode_7_eventType_4_3";
	public static readonly string _KEY_StrNode_7_eventDiff				 = "StrNode_7_eventDiff";
	public static readonly string _KEY_StrNode_7_pos				 = "StrNode_7_pos";
	public static readonly string _KEY_StrNode_7_links_4_0				 = "StrNode_7_links_4_0";
	public static readonly string _KEY_StrNode_7_links_4_1				 = "StrNode_7_links_4_1";
	public static readonly string _KEY_StrNode_7_links_4_2				 = "StrNode_7_links_4_2";
	public static readonly string _KEY_StrNode_7_links_4_3				 = "StrNode_7_links_4_3";
	public static readonly string _KEY_StrNode_8_Id				 = "StrNode_8_Id";
	public static readonly string _KEY_StrNode_8_eventLib				 = "StrNode_8_eventLib";
	public static readonly string _KEY_StrNode_8_eventType_4_0				 = "StrNode_8_eventType_4_0";
	public static readonly string _KEY_StrNode_8_eventType_4_1				 = "StrNode_8_eventType_4_1";
	public static readonly string _KEY_StrNode_8_eventType_4_2				 = "StrNode_8_eventType_4_2";
	public static readonly string _KEY_StrNode_8_eventType_4_3				 = "StrNode_8_eventType_4_3";
	public static readonly string _KEY_StrNode_8_eventDiff				 = "StrNode_8_eventDiff";
	public static readonly string _KEY_StrNode_8_pos				 = "StrNode_8_pos";
	public static readonly string _KEY_StrNode_8_links_4_0				 = "StrNode_8_links_4_0";
	public static readonly string _KEY_StrNode_8_links_4_1				 = "StrNode_8_links_4_1";
	public static readonly string _KEY_StrNode_8_links_4_2				 = "StrNode_8_links_4_2";
	public static readonly string _KEY_StrNode_8_links_4_3				 = "StrNode_8_links_4_3";
	public static readonly string _KEY_StrNode_9_Id				 = "StrNode_9_Id";
	public static readonly string _KEY_StrNode_9_eventLib				 = "StrNode_9_eventLib";
	public static readonly string _KEY_StrNode_9_eventType_4_0				 = "StrNode_9_eventType_4_0";
	public static readonly string _KEY_StrNode_9_eventType_4_1				 = "StrNode_9_eventType_4_1";
	public static readonly string _KEY_StrNode_9_eventType_4_2				 = "StrNode_9_eventType_4_2";
	public static readonly string _KEY_StrNode_9_eventType_4_3				 = "StrNode_9_eventType_4_3";
	public static readonly string _KEY_StrNode_9_eventDiff				 = "StrNode_9_eventDiff";
	public static readonly string _KEY_StrNode_9_pos				 = "StrNode_9_pos";
	public static readonly string _KEY_StrNode_9_links_4_0				 = "StrNode_9_links_4_0";
	public static readonly string _KEY_StrNode_9_links_4_1				 = "StrNode_9_links_4_1";
	public static readonly string _KEY_StrNode_9_links_4_2				 = "StrNode_9_links_4_2";
	public static readonly string _KEY_StrNode_9_links_4_3				 = "StrNode_9_links_4_3";
	public static readonly string _KEY_StrNode_10_Id				 = "StrNode_10_Id";
	public static readonly string _KEY_StrNode_10_eventLib				 = "StrNode_10_eventLib";
	public static readonly string _KEY_StrNode_10_eventType_4_0				 = "StrNode_10_eventType_4_0";
	public static readonly string _KEY_StrNode_10_eventType_4_1				 = "StrNode_10_eventType_4_1";
	public static readonly string _KEY_StrNode_10_eventType_4_2				 = "StrNode_10_eventType_4_2";
	public static readonly string _KEY_StrNode_10_eventType_4_3				 = "StrNode_10_eventType_4_3";
	public static readonly string _KEY_StrNode_10_eventDiff				 = "StrNode_10_eventDiff";
	public static readonly string _KEY_StrNode_10_pos				 = "StrNode_10_pos";
	public static readonly string _KEY_StrNode_10_links_4_0				 = "StrNode_10_links_4_0";
	public static readonly string _KEY_StrNode_10_links_4_1				 = "StrNode_10_links_4_1";
	public static readonly string _KEY_StrNode_10_links_4_2				 = "StrNode_10_links_4_2";
	public static readonly string _KEY_StrNode_10_links_4_3				 = "StrNode_10_links_4_3";
	/// <summary>
	/// Node 11's block; adding a field to every node would mean a new constant in each of the 18
	/// blocks plus matching lines in both readers.
	/// </summary>
	public static readonly string _KEY_StrNode_11_Id				 = "StrNode_11_Id";
	public static readonly string _KEY_StrNode_11_eventLib				 = "StrNode_11_eventLib";
	public static readonly string _KEY_StrNode_11_eventType_4_0				 = "StrNode_11_eventType_4_0";
	public static readonly string _KEY_StrNode_11_eventType_4_1				 = "StrNode_11_eventType_4_1";
	public static readonly string _KEY_StrNode_11_eventType_4_2				 = "StrNode_11_eventType_4_2";
	public static readonly string _KEY_StrNode_11_eventType_4_3				 = "StrNode_11_eventType_4_3";
	public static readonly string _KEY_StrNode_11_eventDiff				 = "StrNode_11_eventDiff";
	public static readonly string _KEY_StrNode_11_pos				 = "StrNode_11_pos";
	public static readonly string _KEY_StrNode_11_links_4_0				 = "StrNode_11_links_4_0";
	public static readonly string _KEY_StrNode_11_links_4_1				 = "StrNode_11_links_4_1";
	public static readonly string _KEY_StrNode_11_links_4_2				 = "StrNode_11_links_4_2";
	public static readonly string _KEY_StrNode_11_links_4_3				 = "StrNode_11_links_4_3";
	public static readonly string _KEY_StrNode_12_Id				 = "StrNode_12_Id";
	public static readonly string _KEY_StrNode_12_eventLib				 = "StrNode_12_eventLib";
	public static readonly string _KEY_StrNode_12_eventType_4_0				 = "StrNode_12_eventType_4_0";
	public static readonly string _KEY_StrNode_12_eventType_4_1				 = "StrNode_12_eventType_4_1";
	public static readonly string _KEY_StrNode_12_eventType_4_2				 = "StrNode_12_eventType_4_2";
	public static readonly string _KEY_StrNode_12_eventType_4_3				 = "StrNode_12_eventType_4_3";
	public static readonly string _KEY_StrNode_12_eventDiff				 = "StrNode_12_eventDiff";
	public static readonly string _KEY_StrNode_12_pos				 = "StrNode_12_pos";
	public static readonly string _KEY_StrNode_12_links_4_0				 = "StrNode_12_links_4_0";
	public static readonly string _KEY_StrNode_12_links_4_1				 = "StrNode_12_links_4_1";
	public static readonly string _KEY_StrNode_12_links_4_2				 = "StrNode_12_links_4_2";
	public static readonly string _KEY_StrNode_12_links_4_3				 = "StrNode_12_links_4_3";
	public static readonly string _KEY_StrNode_13_Id				 = "StrNode_13_Id";
	public static readonly string _KEY_StrNode_13_eventLib				 = "StrNode_13_eventLib";
	public static readonly string _KEY_StrNode_13_eventType_4_0				 = "StrNode_13_eventType_4_0";
	public static readonly string _KEY_StrNode_13_eventType_4_1				 = "StrNode_13_eventType_4_1";
	public static readonly string _KEY_StrNode_13_eventType_4_2				 = "StrNode_13_eventType_4_2";
	public static readonly string _KEY_StrNode_13_eventType_4_3				 = "StrNode_13_eventType_4_3";
	public static readonly string _KEY_StrNode_13_eventDiff				 = "StrNode_13_eventDiff";
	public static readonly string _KEY_StrNode_13_pos				 = "StrNode_13_pos";
	public static readonly string _KEY_StrNode_13_links_4_0				 = "StrNode_13_links_4_0";
	public static readonly string _KEY_StrNode_13_links_4_1				 = "StrNode_13_links_4_1";
	public static readonly string _KEY_StrNode_13_links_4_2				 = "StrNode_13_links_4_2";
	public static readonly string _KEY_StrNode_13_links_4_3				 = "StrNode_13_links_4_3";
	public static readonly string _KEY_StrNode_14_Id				 = "StrNode_14_Id";
	public static readonly string _KEY_StrNode_14_eventLib				 = "StrNode_14_eventLib";
	public static readonly string _KEY_StrNode_14_eventType_4_0				 = "StrNode_14_eventType_4_0";
	public static readonly string _KEY_StrNode_14_eventType_4_1				 = "StrNode_14_eventType_4_1";
	public static readonly string _KEY_StrNode_14_eventType_4_2				 = "StrNode_14_eventType_4_2";
	public static readonly string _KEY_StrNode_14_eventType_4_3				 = "StrNode_14_eventType_4_3";
	public static readonly string _KEY_StrNode_14_eventDiff				 = "StrNode_14_eventDiff";
	public static readonly string _KEY_StrNode_14_pos				 = "StrNode_14_pos";
	public static readonly string _KEY_StrNode_14_links_4_0				 = "StrNode_14_links_4_0";
	public static readonly string _KEY_StrNode_14_links_4_1				 = "StrNode_14_links_4_1";
	public static readonly string _KEY_StrNode_14_links_4_2				 = "StrNode_14_links_4_2";
	public static readonly string _KEY_StrNode_14_links_4_3				 = "StrNode_14_links_4_3";
	public static readonly string _KEY_StrNode_15_Id				 = "StrNode_15_Id";
	public static readonly string _KEY_StrNode_15_eventLib				 = "StrNode_15_eventLib";
	public static readonly string _KEY_StrNode_15_eventType_4_0				 = "StrNode_15_eventType_4_0";
	public static readonly string _KEY_StrNode_15_eventType_4_1				 = "StrNode_15_eventType_4_1";
	public static readonly string _KEY_StrNode_15_eventType_4_2				 = "StrNode_15_eventType_4_2";
	public static readonly string _KEY_StrNode_15_eventType_4_3				 = "StrNode_15_eventType_4_3";
	public static readonly string _KEY_StrNode_15_eventDiff				 = "StrNode_15_eventDiff";
	public static readonly string _KEY_StrNode_15_pos				 = "StrNode_15_pos";
	public static readonly string _KEY_StrNode_15_links_4_0				 = "StrNode_15_links_4_0";
	public static readonly string _KEY_StrNode_15_links_4_1				 = "StrNode_15_links_4_1";
	public static readonly string _KEY_StrNode_15_links_4_2				 = "StrNode_15_links_4_2";
	public static readonly string _KEY_StrNode_15_links_4_3				 = "StrNode_15_links_4_3";
	public static readonly string _KEY_StrNode_16_Id				 = "StrNode_16_Id";
	public static readonly string _KEY_StrNode_16_eventLib				 = "StrNode_16_eventLib";
	public static readonly string _KEY_StrNode_16_eventType_4_0				 = "StrNode_16_eventType_4_0";
	public static readonly string _KEY_StrNode_16_eventType_4_1				 = "StrNode_16_eventType_4_1";
	public static readonly string _KEY_StrNode_16_eventType_4_2				 = "StrNode_16_eventType_4_2";
	public static readonly string _KEY_StrNode_16_eventType_4_3				 = "StrNode_16_eventType_4_3";
	public static readonly string _KEY_StrNode_16_eventDiff				 = "StrNode_16_eventDiff";
	public static readonly string _KEY_StrNode_16_pos				 = "StrNode_16_pos";
	public static readonly string _KEY_StrNode_16_links_4_0				 = "StrNode_16_links_4_0";
	public static readonly string _KEY_StrNode_16_links_4_1				 = "StrNode_16_links_4_1";
	public static readonly string _KEY_StrNode_16_links_4_2				 = "StrNode_16_links_4_2";
	public static readonly string _KEY_StrNode_16_links_4_3				 = "StrNode_16_links_4_3";
	/// <summary>
	/// Start of the last node's block, node 17; there are no constants for a node 18, so the
	/// constructor's array length of 18 is the upper limit.
	/// </summary>
	public static readonly string _KEY_StrNode_17_Id				 = "StrNode_17_Id";
	public static readonly string _KEY_StrNode_17_eventLib				 = "StrNode_17_eventLib";
	public static readonly string _KEY_StrNode_17_eventType_4_0				 = "StrNode_17_eventType_4_0";
	public static readonly string _KEY_StrNode_17_eventType_4_1				 = "StrNode_17_eventType_4_1";
	public static readonly string _KEY_StrNode_17_eventType_4_2				 = "StrNode_17_eventType_4_2";
	public static readonly string _KEY_StrNode_17_eventType_4_3				 = "StrNode_17_eventType_4_3";
	public static readonly string _KEY_StrNode_17_eventDiff				 = "StrNode_17_eventDiff";
	public static readonly string _KEY_StrNode_17_pos				 = "StrNode_17_pos";
	public static readonly string _KEY_StrNode_17_links_4_0				 = "StrNode_17_links_4_0";
	public static readonly string _KEY_StrNode_17_links_4_1				 = "StrNode_17_links_4_1";
	public static readonly string _KEY_StrNode_17_links_4_2				 = "StrNode_17_links_4_2";
	/// <summary>
	/// Final key constant, the 229th. Nothing follows it in either reader's sequence.
	/// </summary>
	public static readonly string _KEY_StrNode_17_links_4_3				 = "StrNode_17_links_4_3";


	/// <summary>
	/// 使用键名读取结构体中的数据
	/// </summary>
	public bool ReadItem(TabTextFile txf,bool readKeyOnly)
	{
		// The id is always read, even in key-only mode, so the key that GetKey1 reports is fresh
		// after any call. The read goes through the name lookup on txf, so the column's position
		// in the text table does not matter here, only its name.
		id	 = txf.Get<int>(_KEY_id);
		// In key-only mode nothing else is touched: on a freshly constructed object every other
		// value stays at the integer default 0, while on a reused object they keep the previous
		// row's values next to the new id. Callers that later need the full row must call again
		// with readKeyOnly false.
		if(readKeyOnly) return true;
		// Each value is written into the array created by the constructor; no new array is made,
		// so code already holding the diff reference sees the new numbers. The lookups are by
		// name, so the four diff columns may appear anywhere in the text table.
		diff[0]	 = txf.Get<int>(_KEY_diff_4_0);
		diff[1]	 = txf.Get<int>(_KEY_diff_4_1);
		diff[2]	 = txf.Get<int>(_KEY_diff_4_2);
		diff[3]	 = txf.Get<int>(_KEY_diff_4_3);
		// Fills areaId by index with the same length-and-index column pattern as diff.
		areaId[0]	 = txf.Get<int>(_KEY_areaId_4_0);
		areaId[1]	 = txf.Get<int>(_KEY_areaId_4_1);
		areaId[2]	 = txf.Get<int>(_KEY_areaId_4_2);
		areaId[3]	 = txf.Get<int>(_KEY_areaId_4_3);
		// Copied unchanged into weight; no bounds or percentage conversion is applied here.
		weight	 = txf.Get<int>(_KEY_weight);
		// Copied unchanged; nothing here matches it against the node Ids read below.
		bossNodeId	 = txf.Get<int>(_KEY_bossNodeId);
		// The two-slot array; only indices 0 and 1 exist, matching the constructor's allocation of
		// 2.
		passCardPoint[0]	 = txf.Get<int>(_KEY_passCardPoint_2_0);
		passCardPoint[1]	 = txf.Get<int>(_KEY_passCardPoint_2_1);
		// Node reads start here and address the node object directly through the array; the setter
		// of the StrNode property is not used, so the same 18 node objects from the constructor
		// receive the values.
		this.StrNode[0].Id	 = txf.Get<int>(_KEY_StrNode_0_Id);
		this.StrNode[0].eventLib	 = txf.Get<int>(_KEY_StrNode_0_eventLib);
		// Writes into the eventType array allocated for this node in the constructor; without that
		// allocation this assignment would fail for the node.
		this.StrNode[0].eventType[0]	 = txf.Get<int>(_KEY_StrNode_0_eventType_4_0);
		this.StrNode[0].eventType[1]	 = txf.Get<int>(_KEY_StrNode_0_eventType_4_1);
		this.StrNode[0].eventType[2]	 = txf.Get<int>(_KEY_StrNode_0_eventType_4_2);
		this.StrNode[0].eventType[3]	 = txf.Get<int>(_KEY_StrNode_0_eventType_4_3);
		// Scalar fields of the node are assigned directly on StrNode[0], the record that the
		// constructor put in slot 0.
		this.StrNode[0].eventDiff	 = txf.Get<int>(_KEY_StrNode_0_eventDiff);
		this.StrNode[0].pos	 = txf.Get<int>(_KEY_StrNode_0_pos);
		// Fills the node's links array, the last four of its twelve values.
		this.StrNode[0].links[0]	 = txf.Get<int>(_KEY_StrNode_0_links_4_0);
		this.StrNode[0].links[1]	 = txf.Get<int>(_KEY_StrNode_0_links_4_1);
		this.StrNode[0].links[2]	 = txf.Get<int>(_KEY_StrNode_0_links_4_2);
		this.StrNode[0].links[3]	 = txf.Get<int>(_KEY_StrNode_0_links_4_3);
		// Node 1 repeats node 0's twelve lookups with node index 1 in both the array subscript and
		// the key name; the subscript and the key must stay in step, since a mismatch would
		// silently place another node's data here.
		this.StrNode[1].Id	 = txf.Get<int>(_KEY_StrNode_1_Id);
		this.StrNode[1].eventLib	 = txf.Get<int>(_KEY_StrNode_1_eventLib);
		this.StrNode[1].eventType[0]	 = txf.Get<int>(_KEY_StrNode_1_eventType_4_0);
		this.StrNode[1].eventType[1]	 = txf.Get<int>(_KEY_StrNode_1_eventType_4_1);
		this.StrNode[1].eventType[2]	 = txf.Get<int>(_KEY_StrNode_1_eventType_4_2);
		this.StrNode[1].eventType[3]	 = txf.Get<int>(_KEY_StrNode_1_eventType_4_3);
		this.StrNode[1].eventDiff	 = txf.Get<int>(_KEY_StrNode_1_eventDiff);
		this.StrNode[1].pos	 = txf.Get<int>(_KEY_StrNode_1_pos);
		this.StrNode[1].links[0]	 = txf.Get<int>(_KEY_StrNode_1_links_4_0);
		this.StrNode[1].links[1]	 = txf.Get<int>(_KEY_StrNode_1_links_4_1);
		this.StrNode[1].links[2]	 = txf.Get<int>(_KEY_StrNode_1_links_4_2);
		this.StrNode[1].links[3]	 = txf.Get<int>(_KEY_StrNode_1_links_4_3);
		this.StrNode[2].Id	 = txf.Get<int>(_KEY_StrNode_2_Id);
		this.StrNode[2].eventLib	 = txf.Get<int>(_KEY_StrNode_2_eventLib);
		this.StrNode[2].eventType[0]	 = txf.Get<int>(_KEY_StrNode_2_eventType_4_0);
		this.StrNode[2].eventType[1]	 = txf.Get<int>(_KEY_StrNode_2_eventType_4_1);
		this.StrNode[2].eventType[2]	 = txf.Get<int>(_KEY_StrNode_2_eventType_4_2);
		this.StrNode[2].eventType[3]	 = txf.Get<int>(_KEY_StrNode_2_eventType_4_3);
		this.StrNode[2].eventDiff	 = txf.Get<int>(_KEY_StrNode_2_eventDiff);
		this.StrNode[2].pos	 = txf.Get<int>(_KEY_StrNode_2_pos);
		this.StrNode[2].links[0]	 = txf.Get<int>(_KEY_StrNode_2_links_4_0);
		this.StrNode[2].links[1]	 = txf.Get<int>(_KEY_StrNode_2_links_4_1);
		this.StrNode[2].links[2]	 = txf.Get<int>(_KEY_StrNode_2_links_4_2);
		this.StrNode[2].links[3]	 = txf.Get<int>(_KEY_StrNode_2_links_4_3);
		this.StrNode[3].Id	 = txf.Get<int>(_KEY_StrNode_3_Id);
		this.StrNode[3].eventLib	 = txf.Get<int>(_KEY_StrNode_3_eventLib);
		this.StrNode[3].eventType[0]	 = txf.Get<int>(_KEY_StrNode_3_eventType_4_0);
		this.StrNode[3].eventType[1]	 = txf.Get<int>(_KEY_StrNode_3_eventType_4_1);
		this.StrNode[3].eventType[2]	 = txf.Get<int>(_KEY_StrNode_3_eventType_4_2);
		this.StrNode[3].eventType[3]	 = txf.Get<int>(_KEY_StrNode_3_eventType_4_3);
		this.StrNode[3].eventDiff	 = txf.Get<int>(_KEY_StrNode_3_eventDiff);
		this.StrNode[3].pos	 = txf.Get<int>(_KEY_StrNode_3_pos);
		this.StrNode[3].links[0]	 = txf.Get<int>(_KEY_StrNode_3_links_4_0);
		this.StrNode[3].links[1]	 = txf.Get<int>(_KEY_StrNode_3_links_4_1);
		this.StrNode[3].links[2]	 = txf.Get<int>(_KEY_StrNode_3_links_4_2);
		this.StrNode[3].links[3]	 = txf.Get<int>(_KEY_StrNode_3_links_4_3);
		this.StrNode[4].Id	 = txf.Get<int>(_KEY_StrNode_4_Id);
		this.StrNode[4].eventLib	 = txf.Get<int>(_KEY_StrNode_4_eventLib);
		this.StrNode[4].eventType[0]	 = txf.Get<int>(_KEY_StrNode_4_eventType_4_0);
		this.StrNode[4].eventType[1]	 = txf.Get<int>(_KEY_StrNode_4_eventType_4_1);
		this.StrNode[4].eventType[2]	 = txf.Get<int>(_KEY_StrNode_4_eventType_4_2);
		this.StrNode[4].eventType[3]	 = txf.Get<int>(_KEY_StrNode_4_eventType_4_3);
		this.StrNode[4].eventDiff	 = txf.Get<int>(_KEY_StrNode_4_eventDiff);
		this.StrNode[4].pos	 = txf.Get<int>(_KEY_StrNode_4_pos);
		this.StrNode[4].links[0]	 = txf.Get<int>(_KEY_StrNode_4_links_4_0);
		this.StrNode[4].links[1]	 = txf.Get<int>(_KEY_StrNode_4_links_4_1);
		this.StrNode[4].links[2]	 = txf.Get<int>(_KEY_StrNode_4_links_4_2);
		this.StrNode[4].links[3]	 = txf.Get<int>(_KEY_StrNode_4_links_4_3);
		this.StrNode[5].Id	 = txf.Get<int>(_KEY_StrNode_5_Id);
		this.StrNode[5].eventLib	 = txf.Get<int>(_KEY_StrNode_5_eventLib);
		this.StrNode[5].eventType[0]	 = txf.Get<int>(_KEY_StrNode_5_eventType_4_0);
		this.StrNode[5].eventType[1]	 = txf.Get<int>(_KEY_StrNode_5_eventType_4_1);
		this.StrNode[5].eventType[2]	 = txf.Get<int>(_KEY_StrNode_5_eventType_4_2);
		this.StrNode[5].eventType[3]	 = txf.Get<int>(_KEY_StrNode_5_eventType_4_3);
		this.StrNode[5].eventDiff	 = txf.Get<int>(_KEY_StrNode_5_eventDiff);
		this.StrNode[5].pos	 = txf.Get<int>(_KEY_StrNode_5_pos);
		this.StrNode[5].links[0]	 = txf.Get<int>(_KEY_StrNode_5_links_4_0);
		this.StrNode[5].links[1]	 = txf.Get<int>(_KEY_StrNode_5_links_4_1);
		this.StrNode[5].links[2]	 = txf.Get<int>(_KEY_StrNode_5_links_4_2);
		this.StrNode[5].links[3]	 = txf.Get<int>(_KEY_StrNode_5_links_4_3);
		// Node 6; each node block reads its own twelve columns and affects no other node.
		this.StrNode[6].Id	 = txf.Get<int>(_KEY_StrNode_6_Id);
		this.StrNode[6].eventLib	 = txf.Get<int>(_KEY_StrNode_6_eventLib);
		this.StrNode[6].eventType[0]	 = txf.Get<int>(_KEY_StrNode_6_eventType_4_0);
		this.StrNode[6].eventType[1]	 = txf.Get<int>(_KEY_StrNode_6_eventType_4_1);
		this.StrNode[6].eventType[2]	 = txf.Get<int>(_KEY_StrNode_6_eventType_4_2);
		this.StrNode[6].eventType[3]	 = txf.Get<int>(_KEY_StrNode_6_eventType_4_3);
		this.StrNode[6].eventDiff	 = txf.Get<int>(_KEY_StrNode_6_eventDiff);
		this.StrNode[6].pos	 = txf.Get<int>(_KEY_StrNode_6_pos);
		this.StrNode[6].links[0]	 = txf.Get<int>(_KEY_StrNode_6_links_4_0);
		this.StrNode[6].links[1]	 = txf.Get<int>(_KEY_StrNode_6_links_4_1);
		this.StrNode[6].links[2]	 = txf.Get<int>(_KEY_StrNode_6_links_4_2);
		this.StrNode[6].links[3]	 = txf.Get<int>(_KEY_StrNode_6_links_4_3);
		this.StrNode[7].Id	 = txf.Get<int>(_KEY_StrNode_7_Id);
		this.StrNode[7].eventLib	 = txf.Get<int>(_KEY_StrNode_7_eventLib);
		this.StrNode[7].eventType[0]	 = txf.Get<int>(_KEY_StrNode_7_eventType_4_0);
		this.StrNode[7].eventType[1]	 = txf.Get<int>(_KEY_StrNode_7_eventType_4_1);
		this.StrNode[7].eventType[2]	 = txf.Get<int>(_KEY_StrNode_7_eventType_4_2);
		this.StrNode[7].eventType[3]	 = txf.Get<int>(_KEY_StrNode_7_eventType_4_3);
		this.StrNode[7].eventDiff	 = txf.Get<int>(_KEY_StrNode_7_eventDiff);
		this.StrNode[7].pos	 = txf.Get<int>(_KEY_StrNode_7_pos);
		this.StrNode[7].links[0]	 = txf.Get<int>(_KEY_StrNode_7_links_4_0);
		this.StrNode[7].links[1]	 = txf.Get<int>(_KEY_StrNode_7_links_4_1);
		this.StrNode[7].links[2]	 = txf.Get<int>(_KEY_StrNode_7_links_4_2);
		this.StrNode[7].links[3]	 = txf.Get<int>(_KEY_StrNode_7_links_4_3);
		this.StrNode[8].Id	 = txf.Get<int>(_KEY_StrNode_8_Id);
		this.StrNode[8].eventLib	 = txf.Get<int>(_KEY_StrNode_8_eventLib);
		this.StrNode[8].eventType[0]	 = txf.Get<int>(_KEY_StrNode_8_eventType_4_0);
		this.StrNode[8].eventType[1]	 = txf.Get<int>(_KEY_StrNode_8_eventType_4_1);
		this.StrNode[8].eventType[2]	 = txf.Get<int>(_KEY_StrNode_8_eventType_4_2);
		this.StrNode[8].eventType[3]	 = txf.Get<int>(_KEY_StrNode_8_eventType_4_3);
		this.StrNode[8].eventDiff	 = txf.Get<int>(_KEY_StrNode_8_eventDiff);
		this.StrNode[8].pos	 = txf.Get<int>(_KEY_StrNode_8_pos);
		this.StrNode[8].links[0]	 = txf.Get<int>(_KEY_StrNode_8_links_4_0);
		this.StrNode[8].links[1]	 = txf.Get<int>(_KEY_StrNode_8_links_4_1);
		this.StrNode[8].links[2]	 = txf.Get<int>(_KEY_StrNode_8_links_4_2);
		this.StrNode[8].links[3]	 = txf.Get<int>(_KEY_StrNode_8_links_4_3);
		this.StrNode[9].Id	 = txf.Get<int>(_KEY_StrNode_9_Id);
		this.StrNode[9].eventLib	 = txf.Get<int>(_KEY_StrNode_9_eventLib);
		this.StrNode[9].eventType[0]	 = txf.Get<int>(_KEY_StrNode_9_eventType_4_0);
		this.StrNode[9].eventType[1]	 = txf.Get<int>(_KEY_StrNode_9_eventType_4_1);
		this.StrNode[9].eventType[2]	 = txf.Get<int>(_KEY_StrNode_9_eventType_4_2);
		this.StrNode[9].eventType[3]	 = txf.Get<int>(_KEY_StrNode_9_eventType_4_3);
		this.StrNode[9].eventDiff	 = txf.Get<int>(_KEY_StrNode_9_eventDiff);
		this.StrNode[9].pos	 = txf.Get<int>(_KEY_StrNode_9_pos);
		this.StrNode[9].links[0]	 = txf.Get<int>(_KEY_StrNode_9_links_4_0);
		this.StrNode[9].links[1]	 = txf.Get<int>(_KEY_StrNode_9_links_4_1);
		this.StrNode[9].links[2]	 = txf.Get<int>(_KEY_StrNode_9_links_4_2);
		this.StrNode[9].links[3]	 = txf.Get<int>(_KEY_StrNode_9_links_4_3);
		this.StrNode[10].Id	 = txf.Get<int>(_KEY_StrNode_10_Id);
		this.StrNode[10].eventLib	 = txf.Get<int>(_KEY_StrNode_10_eventLib);
		this.StrNode[10].eventType[0]	 = txf.Get<int>(_KEY_StrNode_10_eventType_4_0);
		this.StrNode[10].eventType[1]	 = txf.Get<int>(_KEY_StrNode_10_eventType_4_1);
		this.StrNode[10].eventType[2]	 = txf.Get<int>(_KEY_StrNode_10_eventType_4_2);
		this.StrNode[10].eventType[3]	 = txf.Get<int>(_KEY_StrNode_10_eventType_4_3);
		this.StrNode[10].eventDiff	 = txf.Get<int>(_KEY_StrNode_10_eventDiff);
		this.StrNode[10].pos	 = txf.Get<int>(_KEY_StrNode_10_pos);
		this.StrNode[10].links[0]	 = txf.Get<int>(_KEY_StrNode_10_links_4_0);
		this.StrNode[10].links[1]	 = txf.Get<int>(_KEY_StrNode_10_links_4_1);
		this.StrNode[10].links[2]	 = txf.Get<int>(_KEY_StrNode_10_links_4_2);
		this.StrNode[10].links[3]	 = txf.Get<int>(_KEY_StrNode_10_links_4_3);
		// Node 11; the same twelve-step pattern continues unchanged through node 17.
		this.StrNode[11].Id	 = txf.Get<int>(_KEY_StrNode_11_Id);
		this.StrNode[11].eventLib	 = txf.Get<int>(_KEY_StrNode_11_eventLib);
		this.StrNode[11].eventType[0]	 = txf.Get<int>(_KEY_StrNode_11_eventType_4_0);
		this.StrNode[11].eventType[1]	 = txf.Get<int>(_KEY_StrNode_11_eventType_4_1);
		this.StrNode[11].eventType[2]	 = txf.Get<int>(_KEY_StrNode_11_eventType_4_2);
		this.StrNode[11].eventType[3]	 = txf.Get<int>(_KEY_StrNode_11_eventType_4_3);
		this.StrNode[11].eventDiff	 = txf.Get<int>(_KEY_StrNode_11_eventDiff);
		this.StrNode[11].pos	 = txf.Get<int>(_KEY_StrNode_11_pos);
		this.StrNode[11].links[0]	 = txf.Get<int>(_KEY_StrNode_11_links_4_0);
		this.StrNode[11].links[1]	 = txf.Get<int>(_KEY_StrNode_11_links_4_1);
		this.StrNode[11].links[2]	 = txf.Get<int>(_KEY_StrNode_11_links_4_2);
		this.StrNode[11].links[3]	 = txf.Get<int>(_KEY_StrNode_11_links_4_3);
		this.StrNode[12].Id	 = txf.Get<int>(_KEY_StrNode_12_Id);
		this.StrNode[12].eventLib	 = txf.Get<int>(_KEY_StrNode_12_eventLib);
		this.StrNode[12].eventType[0]	 = txf.Get<int>(_KEY_StrNode_12_eventType_4_0);
		this.StrNode[12].eventType[1]	 = txf.Get<int>(_KEY_StrNode_12_eventType_4_1);
		this.StrNode[12].eventType[2]	 = txf.Get<int>(_KEY_StrNode_12_eventType_4_2);
		this.StrNode[12].eventType[3]	 = txf.Get<int>(_KEY_StrNode_12_eventType_4_3);
		this.StrNode[12].eventDiff	 = txf.Get<int>(_KEY_StrNode_12_eventDiff);
		this.StrNode[12].pos	 = txf.Get<int>(_KEY_StrNode_12_pos);
		this.StrNode[12].links[0]	 = txf.Get<int>(_KEY_StrNode_12_links_4_0);
		this.StrNode[12].links[1]	 = txf.Get<int>(_KEY_StrNode_12_links_4_1);
		this.StrNode[12].links[2]	 = txf.Get<int>(_KEY_StrNode_12_links_4_2);
		this.StrNode[12].links[3]	 = txf.Get<int>(_KEY_StrNode_12_links_4_3);
		this.StrNode[13].Id	 = txf.Get<int>(_KEY_StrNode_13_Id);
		this.StrNode[13].eventLib	 = txf.Get<int>(_KEY_StrNode_13_eventLib);
		this.StrNode[13].eventType[0]	 = txf.Get<int>(_KEY_StrNode_13_eventType_4_0);
		this.StrNode[13].eventType[1]	 = txf.Get<int>(_KEY_StrNode_13_eventType_4_1);
		this.StrNode[13].eventType[2]	 = txf.Get<int>(_KEY_StrNode_13_eventType_4_2);
		this.StrNode[13].eventType[3]	 = txf.Get<int>(_KEY_StrNode_13_eventType_4_3);
		this.StrNode[13].eventDiff	 = txf.Get<int>(_KEY_StrNode_13_eventDiff);
		this.StrNode[13].pos	 = txf.Get<int>(_KEY_StrNode_13_pos);
		this.StrNode[13].links[0]	 = txf.Get<int>(_KEY_StrNode_13_links_4_0);
		this.StrNode[13].links[1]	 = txf.Get<int>(_KEY_StrNode_13_links_4_1);
		this.StrNode[13].links[2]	 = txf.Get<int>(_KEY_StrNode_13_links_4_2);
		this.StrNode[13].links[3]	 = txf.Get<int>(_KEY_StrNode_13_links_4_3);
		this.StrNode[14].Id	 = txf.Get<int>(_KEY_StrNode_14_Id);
		this.StrNode[14].eventLib	 = txf.Get<int>(_KEY_StrNode_14_eventLib);
		this.StrNode[14].eventType[0]	 = txf.Get<int>(_KEY_StrNode_14_eventType_4_0);
		this.StrNode[14].eventType[1]	 = txf.Get<int>(_KEY_StrNode_14_eventType_4_1);
		this.StrNode[14].eventType[2]	 = txf.Get<int>(_KEY_StrNode_14_eventType_4_2);
		this.StrNode[14].eventType[3]	 = txf.Get<int>(_KEY_StrNode_14_eventType_4_3);
		this.StrNode[14].eventDiff	 = txf.Get<int>(_KEY_StrNode_14_eventDiff);
		this.StrNode[14].pos	 = txf.Get<int>(_KEY_StrNode_14_pos);
		this.StrNode[14].links[0]	 = txf.Get<int>(_KEY_StrNode_14_links_4_0);
		this.StrNode[14].links[1]	 = txf.Get<int>(_KEY_StrNode_14_links_4_1);
		this.StrNode[14].links[2]	 = txf.Get<int>(_KEY_StrNode_14_links_4_2);
		this.StrNode[14].links[3]	 = txf.Get<int>(_KEY_StrNode_14_links_4_3);
		this.StrNode[15].Id	 = txf.Get<int>(_KEY_StrNode_15_Id);
		this.StrNode[15].eventLib	 = txf.Get<int>(_KEY_StrNode_15_eventLib);
		this.StrNode[15].eventType[0]	 = txf.Get<int>(_KEY_StrNode_15_eventType_4_0);
		this.StrNode[15].eventType[1]	 = txf.Get<int>(_KEY_StrNode_15_eventType_4_1);
		this.StrNode[15].eventType[2]	 = txf.Get<int>(_KEY_StrNode_15_eventType_4_2);
		this.StrNode[15].eventType[3]	 = txf.Get<int>(_KEY_StrNode_15_eventType_4_3);
		this.StrNode[15].eventDiff	 = txf.Get<int>(_KEY_StrNode_15_eventDiff);
		this.StrNode[15].pos	 = txf.Get<int>(_KEY_StrNode_15_pos);
		this.StrNode[15].links[0]	 = txf.Get<int>(_KEY_StrNode_15_links_4_0);
		this.StrNode[15].links[1]	 = txf.Get<int>(_KEY_StrNode_15_links_4_1);
		this.StrNode[15].links[2]	 = txf.Get<int>(_KEY_StrNode_15_links_4_2);
		this.StrNode[15].links[3]	 = txf.Get<int>(_KEY_StrNode_15_links_4_3);
		this.StrNode[16].Id	 = txf.Get<int>(_KEY_StrNode_16_Id);
		this.StrNode[16].eventLib	 = txf.Get<int>(_KEY_StrNode_16_eventLib);
		this.StrNode[16].eventType[0]	 = txf.Get<int>(_KEY_StrNode_16_eventType_4_0);
		this.StrNode[16].eventType[1]	 = txf.Get<int>(_KEY_StrNode_16_eventType_4_1);
		this.StrNode[16].eventType[2]	 = txf.Get<int>(_KEY_StrNode_16_eventType_4_2);
		this.StrNode[16].eventType[3]	 = txf.Get<int>(_KEY_StrNode_16_eventType_4_3);
		this.StrNode[16].eventDiff	 = txf.Get<int>(_KEY_StrNode_16_eventDiff);
		this.StrNode[16].pos	 = txf.Get<int>(_KEY_StrNode_16_pos);
		this.StrNode[16].links[0]	 = txf.Get<int>(_KEY_StrNode_16_links_4_0);
		this.StrNode[16].links[1]	 = txf.Get<int>(_KEY_StrNode_16_links_4_1);
		this.StrNode[16].links[2]	 = txf.Get<int>(_KEY_StrNode_16_links_4_2);
		this.StrNode[16].links[3]	 = txf.Get<int>(_KEY_StrNode_16_links_4_3);
		// Last node, index 17, the highest index the 18-slot array allows.
		this.StrNode[17].Id	 = txf.Get<int>(_KEY_StrNode_17_Id);
		this.StrNode[17].eventLib	 = txf.Get<int>(_KEY_StrNode_17_eventLib);
		this.StrNode[17].eventType[0]	 = txf.Get<int>(_KEY_StrNode_17_eventType_4_0);
		this.StrNode[17].eventType[1]	 = txf.Get<int>(_KEY_StrNode_17_eventType_4_1);
		this.StrNode[17].eventType[2]	 = txf.Get<int>(_KEY_StrNode_17_eventType_4_2);
		this.StrNode[17].eventType[3]	 = txf.Get<int>(_KEY_StrNode_17_eventType_4_3);
		this.StrNode[17].eventDiff	 = txf.Get<int>(_KEY_StrNode_17_eventDiff);
		this.StrNode[17].pos	 = txf.Get<int>(_KEY_StrNode_17_pos);
		this.StrNode[17].links[0]	 = txf.Get<int>(_KEY_StrNode_17_links_4_0);
		this.StrNode[17].links[1]	 = txf.Get<int>(_KEY_StrNode_17_links_4_1);
		this.StrNode[17].links[2]	 = txf.Get<int>(_KEY_StrNode_17_links_4_2);
		// The final lookup of the text path, the 229th value read into the row.
		this.StrNode[17].links[3]	 = txf.Get<int>(_KEY_StrNode_17_links_4_3);
		// Returns true unconditionally; the return value does not show whether any column was
		// present or well formed, only that the method ran to the end.
		return true;
	}
	/// <summary>
	/// 使用下标读取结构体中的数据 !!!必须按顺序读取
	/// </summary>
	public bool ReadItemBin(TabBinFile txf,bool readKeyOnly)
	{
		// The binary path has no column names: each GetintByIndex call takes the next value, so
		// the first call must yield the id, matching its place first in the text key list.
		id	 = txf.GetintByIndex();
		// Key-only mode consumes exactly one value from txf and leaves the remaining 228 values of
		// the row unread; other fields keep their current values, just as in the text path.
		if(readKeyOnly) return true;
		// Positions 1 to 4 go to diff in index order. Swapping two of these lines would not fail
		// at run time but would silently exchange the values.
		diff[0]	 = txf.GetintByIndex();
		diff[1]	 = txf.GetintByIndex();
		diff[2]	 = txf.GetintByIndex();
		diff[3]	 = txf.GetintByIndex();
		// Positions 5 to 8, read into areaId[0] to areaId[3].
		areaId[0]	 = txf.GetintByIndex();
		areaId[1]	 = txf.GetintByIndex();
		areaId[2]	 = txf.GetintByIndex();
		areaId[3]	 = txf.GetintByIndex();
		// Position 9 in the row, following the two four-slot blocks (1 + 4 + 4 = 9).
		weight	 = txf.GetintByIndex();
		// Position 10.
		bossNodeId	 = txf.GetintByIndex();
		// Positions 11 and 12 close the top-level values; every later call reads node data.
		passCardPoint[0]	 = txf.GetintByIndex();
		passCardPoint[1]	 = txf.GetintByIndex();
		// Node 0 begins at position 13. In general node k starts at 13 + 12 × k, so node 1 starts
		// at 25 and node 17 at 217.
		this.StrNode[0].Id	 = txf.GetintByIndex();
		this.StrNode[0].eventLib	 = txf.GetintByIndex();
		// Offsets 2 to 5 within the node are its four event types; for node 0 these are row
		// positions 15 to 18.
		this.StrNode[0].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[0].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[0].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[0].eventType[3]	 = txf.GetintByIndex();
		// Offset 6 within the node; for node 0 that is row position 19.
		this.StrNode[0].eventDiff	 = txf.GetintByIndex();
		// Offset 7 within the node. Worked example: for node 5, position = 13 + 12 × 5 + 7 = 80.
		this.StrNode[0].pos	 = txf.GetintByIndex();
		// Offsets 8 to 11 are the four links; for node 0 these are positions 21 to 24, the last
		// values before node 1.
		this.StrNode[0].links[0]	 = txf.GetintByIndex();
		this.StrNode[0].links[1]	 = txf.GetintByIndex();
		this.StrNode[0].links[2]	 = txf.GetintByIndex();
		this.StrNode[0].links[3]	 = txf.GetintByIndex();
		// Node 1 starts at position 13 + 12 = 25 with the same twelve-value layout in the same
		// order as node 0.
		this.StrNode[1].Id	 = txf.GetintByIndex();
		this.StrNode[1].eventLib	 = txf.GetintByIndex();
		this.StrNode[1].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[1].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[1].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[1].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[1].eventDiff	 = txf.GetintByIndex();
		this.StrNode[1].pos	 = txf.GetintByIndex();
		this.StrNode[1].links[0]	 = txf.GetintByIndex();
		this.StrNode[1].links[1]	 = txf.GetintByIndex();
		this.StrNode[1].links[2]	 = txf.GetintByIndex();
		this.StrNode[1].links[3]	 = txf.GetintByIndex();
		this.StrNode[2].Id	 = txf.GetintByIndex();
		this.StrNode[2].eventLib	 = txf.GetintByIndex();
		this.StrNode[2].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[2].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[2].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[2].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[2].eventDiff	 = txf.GetintByIndex();
		this.StrNode[2].pos	 = txf.GetintByIndex();
		this.StrNode[2].links[0]	 = txf.GetintByIndex();
		this.StrNode[2].links[1]	 = txf.GetintByIndex();
		this.StrNode[2].links[2]	 = txf.GetintByIndex();
		this.StrNode[2].links[3]	 = txf.GetintByIndex();
		this.StrNode[3].Id	 = txf.GetintByIndex();
		this.StrNode[3].eventLib	 = txf.GetintByIndex();
		this.StrNode[3].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[3].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[3].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[3].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[3].eventDiff	 = txf.GetintByIndex();
		this.StrNode[3].pos	 = txf.GetintByIndex();
		this.StrNode[3].links[0]	 = txf.GetintByIndex();
		this.StrNode[3].links[1]	 = txf.GetintByIndex();
		this.StrNode[3].links[2]	 = txf.GetintByIndex();
		this.StrNode[3].links[3]	 = txf.GetintByIndex();
		this.StrNode[4].Id	 = txf.GetintByIndex();
		this.StrNode[4].eventLib	 = txf.GetintByIndex();
		this.StrNode[4].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[4].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[4].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[4].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[4].eventDiff	 = txf.GetintByIndex();
		this.StrNode[4].pos	 = txf.GetintByIndex();
		this.StrNode[4].links[0]	 = txf.GetintByIndex();
		this.StrNode[4].links[1]	 = txf.GetintByIndex();
		this.StrNode[4].links[2]	 = txf.GetintByIndex();
		this.StrNode[4].links[3]	 = txf.GetintByIndex();
		this.StrNode[5].Id	 = txf.GetintByIndex();
		this.StrNode[5].eventLib	 = txf.GetintByIndex();
		this.StrNode[5].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[5].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[5].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[5].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[5].eventDiff	 = txf.GetintByIndex();
		this.StrNode[5].pos	 = txf.GetintByIndex();
		this.StrNode[5].links[0]	 = txf.GetintByIndex();
		this.StrNode[5].links[1]	 = txf.GetintByIndex();
		this.StrNode[5].links[2]	 = txf.GetintByIndex();
		this.StrNode[5].links[3]	 = txf.GetintByIndex();
		// Node 6 starts at position 13 + 12 × 6 = 85.
		this.StrNode[6].Id	 = txf.GetintByIndex();
		this.StrNode[6].eventLib	 = txf.GetintByIndex();
		this.StrNode[6].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[6].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[6].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[6].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[6].eventDiff	 = txf.GetintByIndex();
		this.StrNode[6].pos	 = txf.GetintByIndex();
		this.StrNode[6].links[0]	 = txf.GetintByIndex();
		this.StrNode[6].links[1]	 = txf.GetintByIndex();
		this.StrNode[6].links[2]	 = txf.GetintByIndex();
		this.StrNode[6].links[3]	 = txf.GetintByIndex();
		this.StrNode[7].Id	 = txf.GetintByIndex();
		this.StrNode[7].eventLib	 = txf.GetintByIndex();
		this.StrNode[7].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[7].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[7].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[7].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[7].eventDiff	 = txf.GetintByIndex();
		this.StrNode[7].pos	 = txf.GetintByIndex();
		this.StrNode[7].links[0]	 = txf.GetintByIndex();
		this.StrNode[7].links[1]	 = txf.GetintByIndex();
		this.StrNode[7].links[2]	 = txf.GetintByIndex();
		this.StrNode[7].links[3]	 = txf.GetintByIndex();
		this.StrNode[8].Id	 = txf.GetintByIndex();
		this.StrNode[8].eventLib	 = txf.GetintByIndex();
		this.StrNode[8].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[8].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[8].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[8].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[8].eventDiff	 = txf.GetintByIndex();
		this.StrNode[8].pos	 = txf.GetintByIndex();
		this.StrNode[8].links[0]	 = txf.GetintByIndex();
		this.StrNode[8].links[1]	 = txf.GetintByIndex();
		this.StrNode[8].links[2]	 = txf.GetintByIndex();
		this.StrNode[8].links[3]	 = txf.GetintByIndex();
		this.StrNode[9].Id	 = txf.GetintByIndex();
		this.StrNode[9].eventLib	 = txf.GetintByIndex();
		this.StrNode[9].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[9].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[9].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[9].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[9].eventDiff	 = txf.GetintByIndex();
		this.StrNode[9].pos	 = txf.GetintByIndex();
		this.StrNode[9].links[0]	 = txf.GetintByIndex();
		this.StrNode[9].links[1]	 = txf.GetintByIndex();
		this.StrNode[9].links[2]	 = txf.GetintByIndex();
		this.StrNode[9].links[3]	 = txf.GetintByIndex();
		this.StrNode[10].Id	 = txf.GetintByIndex();
		this.StrNode[10].eventLib	 = txf.GetintByIndex();
		this.StrNode[10].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[10].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[10].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[10].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[10].eventDiff	 = txf.GetintByIndex();
		this.StrNode[10].pos	 = txf.GetintByIndex();
		this.StrNode[10].links[0]	 = txf.GetintByIndex();
		this.StrNode[10].links[1]	 = txf.GetintByIndex();
		this.StrNode[10].links[2]	 = txf.GetintByIndex();
		this.StrNode[10].links[3]	 = txf.GetintByIndex();
		// Node 11 starts at position 13 + 12 × 11 = 145; the layout of every node must keep the
		// field order Id, eventLib, eventType 0 to 3, eventDiff, pos, links 0 to 3.
		this.StrNode[11].Id	 = txf.GetintByIndex();
		this.StrNode[11].eventLib	 = txf.GetintByIndex();
		this.StrNode[11].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[11].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[11].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[11].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[11].eventDiff	 = txf.GetintByIndex();
		this.StrNode[11].pos	 = txf.GetintByIndex();
		this.StrNode[11].links[0]	 = txf.GetintByIndex();
		this.StrNode[11].links[1]	 = txf.GetintByIndex();
		this.StrNode[11].links[2]	 = txf.GetintByIndex();
		this.StrNode[11].links[3]	 = txf.GetintByIndex();
		this.StrNode[12].Id	 = txf.GetintByIndex();
		this.StrNode[12].eventLib	 = txf.GetintByIndex();
		this.StrNode[12].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[12].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[12].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[12].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[12].eventDiff	 = txf.GetintByIndex();
		this.StrNode[12].pos	 = txf.GetintByIndex();
		this.StrNode[12].links[0]	 = txf.GetintByIndex();
		this.StrNode[12].links[1]	 = txf.GetintByIndex();
		this.StrNode[12].links[2]	 = txf.GetintByIndex();
		this.StrNode[12].links[3]	 = txf.GetintByIndex();
		this.StrNode[13].Id	 = txf.GetintByIndex();
		this.StrNode[13].eventLib	 = txf.GetintByIndex();
		this.StrNode[13].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[13].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[13].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[13].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[13].eventDiff	 = txf.GetintByIndex();
		this.StrNode[13].pos	 = txf.GetintByIndex();
		this.StrNode[13].links[0]	 = txf.GetintByIndex();
		this.StrNode[13].links[1]	 = txf.GetintByIndex();
		this.StrNode[13].links[2]	 = txf.GetintByIndex();
		this.StrNode[13].links[3]	 = txf.GetintByIndex();
		this.StrNode[14].Id	 = txf.GetintByIndex();
		this.StrNode[14].eventLib	 = txf.GetintByIndex();
		this.StrNode[14].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[14].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[14].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[14].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[14].eventDiff	 = txf.GetintByIndex();
		this.StrNode[14].pos	 = txf.GetintByIndex();
		this.StrNode[14].links[0]	 = txf.GetintByIndex();
		this.StrNode[14].links[1]	 = txf.GetintByIndex();
		this.StrNode[14].links[2]	 = txf.GetintByIndex();
		this.StrNode[14].links[3]	 = txf.GetintByIndex();
		this.StrNode[15].Id	 = txf.GetintByIndex();
		this.StrNode[15].eventLib	 = txf.GetintByIndex();
		this.StrNode[15].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[15].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[15].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[15].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[15].eventDiff	 = txf.GetintByIndex();
		this.StrNode[15].pos	 = txf.GetintByIndex();
		this.StrNode[15].links[0]	 = txf.GetintByIndex();
		this.StrNode[15].links[1]	 = txf.GetintByIndex();
		this.StrNode[15].links[2]	 = txf.GetintByIndex();
		this.StrNode[15].links[3]	 = txf.GetintByIndex();
		this.StrNode[16].Id	 = txf.GetintByIndex();
		this.StrNode[16].eventLib	 = txf.GetintByIndex();
		this.StrNode[16].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[16].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[16].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[16].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[16].eventDiff	 = txf.GetintByIndex();
		this.StrNode[16].pos	 = txf.GetintByIndex();
		this.StrNode[16].links[0]	 = txf.GetintByIndex();
		this.StrNode[16].links[1]	 = txf.GetintByIndex();
		this.StrNode[16].links[2]	 = txf.GetintByIndex();
		this.StrNode[16].links[3]	 = txf.GetintByIndex();
		// Node 17, the last record, starts at position 13 + 12 × 17 = 217.
		this.StrNode[17].Id	 = txf.GetintByIndex();
		this.StrNode[17].eventLib	 = txf.GetintByIndex();
		this.StrNode[17].eventType[0]	 = txf.GetintByIndex();
		this.StrNode[17].eventType[1]	 = txf.GetintByIndex();
		this.StrNode[17].eventType[2]	 = txf.GetintByIndex();
		this.StrNode[17].eventType[3]	 = txf.GetintByIndex();
		this.StrNode[17].eventDiff	 = txf.GetintByIndex();
		this.StrNode[17].pos	 = txf.GetintByIndex();
		// Offsets 8 to 11 of node 17 are positions 225 to 228, the end of the row.
		this.StrNode[17].links[0]	 = txf.GetintByIndex();
		this.StrNode[17].links[1]	 = txf.GetintByIndex();
		this.StrNode[17].links[2]	 = txf.GetintByIndex();
		// The 229th and last value taken for the row (position 228), matching the 229 key
		// constants; any extra call here would take a value meant for whatever txf holds next.
		this.StrNode[17].links[3]	 = txf.GetintByIndex();
		// Returns true unconditionally, like the text path, so success here says nothing about
		// whether the binary data was long enough or well formed.
		return true;
	}
}
