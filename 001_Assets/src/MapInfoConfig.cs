/*
 * Holds one placed map object and decodes it from a binary stream through Read. Unlike the table
 * classes it has no loader or cache, so the caller owns the reader and must position it at a
 * record. MapInfoConfigEditor carries the same fields, with the three vectors held as string
 * arrays.
 */
using System;
using System.IO;
using UnityEngine;

[Serializable]
public class MapInfoConfig
{
    public int mId;
    public int mType;
    public int mItemID;
	public Vector3 mPos = Vector3.zero;
	public Vector3 mRotation = Vector3.zero;
    public Vector3 mScale = Vector3.zero;
    public int mIndex;
    public int mIsObstruct;
    public int mIsAutoTarget;




	public void Read(BinaryReader bReader)
	{
		int LeadIndex = 0;
		mId= bReader.ReadInt32();
		mType= bReader.ReadInt32();
		mItemID= bReader.ReadInt32();
		// Each vector is a count followed by that many floats, filling x, y and z in order. A
		// count of 0 keeps the Vector3.zero initializer. Every value from the third on lands in z,
		// so z keeps the last one read.
		LeadIndex = bReader.ReadInt32();
		if (LeadIndex > 0)
		{
			for (int indexT = 0; indexT < LeadIndex; indexT++)
			{
				if (indexT == 0)
				{
					mPos.x = bReader.ReadSingle();
				}
				else if (indexT == 1)
				{
					mPos.y = bReader.ReadSingle();
				}
				else 
				{
					mPos.z = bReader.ReadSingle();
				}
			}
		}
		LeadIndex = bReader.ReadInt32();
		if (LeadIndex > 0)
		{
			for (int indexT = 0; indexT < LeadIndex; indexT++)
			{
				if (indexT == 0)
				{
					mRotation.x = bReader.ReadSingle();
				}
				else if (indexT == 1)
				{
					mRotation.y = bReader.ReadSingle();
				}
				else 
				{
					mRotation.z = bReader.ReadSingle();
				}
			}
		}
		LeadIndex = bReader.ReadInt32();
		if (LeadIndex > 0)
		{
			for (int indexT = 0; indexT < LeadIndex; indexT++)
			{
				if (indexT == 0)
				{
					mScale.x = bReader.ReadSingle();
				}
				else if (indexT == 1)
				{
					mScale.y = bReader.ReadSingle();
				}
				else 
				{
					mScale.z = bReader.ReadSingle();
				}
			}
		}
		mIndex= bReader.ReadInt32();
		mIsObstruct= bReader.ReadInt32();
		mIsAutoTarget= bReader.ReadInt32();
		
	}
}

public class MapInfoConfigEditor
{
	public int mId;
	public int mType;
	public int mItemID;
	public string[] mPos;
	public string[] mRotation;
	public string[] mScale;
	public int mIndex;
	public int mIsObstruct;
	public int mIsAutoTarget;
}
