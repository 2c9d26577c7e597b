/*
 * Plain data describing a level: a LevelInfo holds arrays of rotated boxes and circles, each with
 * a material, and each circle also has a bird or pig type.
 */
using Microsoft.Xna.Framework;

namespace AngryPig.Data
{
	public enum Materials
	{
		wood,
		ice,
		stone
	}

	public enum CHARACTER_TYPE
	{
		BIRD_RED,
		BIRD_YELLOW,
		BIRD_BLACK,
		PIG_SMALL,
		PIG_MEDIUM,
		PIG_LARGE
	}

	public class OrientedBox
	{
		public float Rotation;
		public Vector2 Position;
		public Vector2 Size;
		public Materials Material;
	}

	public class CircleObject
	{
		public Vector2 Origin;
		public Materials Material;
		public CHARACTER_TYPE Type;
	}

	public class LevelInfo
	{
		public OrientedBox[] ROs;
		public CircleObject[] COs;
	}
}
