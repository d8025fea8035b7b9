/*
 * Reports a camera change as a value-type protobuf message with three fields: an actor ID (field
 * 1, Int64), a map ID (field 2, Int32) and a nested DBCamera (field 3, length-delimited).
 * CalculateSize and WriteTo skip zero scalars and a camera whose encoded size is zero. ReadFrom
 * parses the camera inside a length limit.
 */
using Google.Protobuf;
using System;

namespace ProtoCSStruct
{
    public struct CSMoveCameraChange : IStructMessage<CSMoveCameraChange>
    {

        public const int SizeOf = 24;
        public long ActorId ;
        public Int32 Mapid ;
        public DBCamera Camera ;

        public int StructSizeof()
        {
            return SizeOf ;
        }

        public string GetName()
        {
            return "CSMoveCameraChange";
        }

    
         /// <summary>
         /// For example, ActorId = 5 and Mapid = 0 give 1 + 1 = 2 bytes, and Mapid is left out. A
         /// camera with a 10-byte body would add 1 + 1 + 10.
         /// </summary>
         public int CalculateSize()
         {
            int size = 0;

            /// 注释：人物id
            if (ActorId != 0)
             {
                      size += 1 + WireFormat.ComputeInt64Size(ActorId ) ;
             }
			/// 注释：地图ID
			if (Mapid != 0)
             {
                      size += 1 + WireFormat.ComputeInt32Size(Mapid ) ;
             }
			/// 注释：[摄像机]DBCamera
			if (Camera.CalculateSize() != 0)
             {
				int camera_size = Camera.CalculateSize();
				 size += 1 + camera_size + WireFormat.ComputeLengthSize(camera_size) ;
             }
	
            return size;
    	}

        public void Clear()
		{
	
			if (ActorId != 0)
			{
				ActorId = 0 ;
			}
	
			if (Mapid != 0)
			{
				Mapid = 0 ;
			}
	
			// The camera is reset through DBCamera.Clear rather than by assignment.
			Camera.Clear();
		}	
	
		public void CopyFrom(ref CSMoveCameraChange other)
		{
	
			ActorId = other.ActorId ;
			Mapid = other.Mapid ;
			Camera.CopyFrom(ref other.Camera);
		}

		public void WriteTo(CodedOutputStream output)
		{

			/// 注释：人物id
			if (ActorId != 0)
			{
				output.WriteTag(8);
				output.WriteInt64(ActorId ) ;
			}

			/// 注释：地图ID
			if (Mapid != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Mapid ) ;
			}

			/// 注释：[摄像机]DBCamera
			if (Camera.CalculateSize() != 0)
			{
				// Tag 26 is field 3 with wire type 2. The length written next must equal the
				// number of bytes Camera.WriteTo produces.
				output.WriteTag(26);				
				int length = Camera.CalculateSize();
				output.WriteLength(length);
				Camera.WriteTo(output);
			}
		}	
		
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
				default:
					input.SkipLastField();
					break;	
				case 8:
					ActorId = input.ReadInt64() ;
					break;
				case 16:
					Mapid = input.ReadInt32() ;
					break;
				// Bounds Camera.ReadFrom to the prefixed length and throws TruncatedMessage unless
				// the limit is reached. It then restores the outer limit, so ActorId or Mapid may
				// still follow.
				case 26:
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
					Camera.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit)
					{
					  throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
			}
		}

        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
			mf.WriteLine("ActorId : " + ActorId + ",");
			mf.WriteLine("Mapid : " + Mapid + ",");
			mf.WriteLine("Camera : " + Camera.ToString() );
            mf.Outdent();
            return mf.ToString();
        }



		public static StructMessageParser<CSMoveCameraChange> Parser = new StructMessageParser<CSMoveCameraChange>();
    }
}
