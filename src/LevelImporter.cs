/*
 * Builds level data from a XAML file whose root is a Canvas, reading shapes from that root's first
 * child Canvas. Rectangles become boxes and ellipses become circle objects, and each gets its
 * material and character type by comparing the shape's Fill string with the color IDs.
 */
using System;
using System.Linq;

using AngryPig.Data;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline;

using System.Windows.Controls;
using System.Xaml;
using System.Windows;
using System.Windows.Shapes;
using Rectangle = System.Windows.Shapes.Rectangle;

namespace AngryPig.Pipeline
{
	[ContentImporter(".xaml", DisplayName = "AngryPig Level Importer")]
	public class LevelImporter : ContentImporter<LevelInfo>
	{
		public override LevelInfo Import(string filename, ContentImporterContext context)
		{
			var li = new LevelInfo();
			// The cast throws if the loaded root is not a Canvas.
			var canvas = (Canvas)XamlServices.Load(filename);

			// Position comes from the Canvas.Left and Top attached properties, and rotation is
			// always zero. A wood fill gives wood, a crystal fill gives ice, and any other fill
			// gives stone.
			li.ROs = ((Canvas)canvas.Children[0]).Children.OfType<Rectangle>().Select(rc => new OrientedBox
			{
				Rotation = 0,
				Position = new Vector2((float)Canvas.GetLeft(rc), (float)Canvas.GetTop(rc)),
				Size = new Vector2((float)rc.Width, (float)rc.Height),
				Material = rc.Fill?.ToString() == Sample.data.ColorIDs.wood_color ? Materials.wood
				         : rc.Fill?.ToString() == Sample.data.ColorIDs.crystal_color ? Materials.ice
				         : Materials.stone
			}).ToArray();

			// Origin is the ellipse's top-left corner, and its size is dropped. Type falls back to
			// PIG_LARGE, so a wood-colored ellipse becomes a wood PIG_LARGE.
			li.COs = ((Canvas)canvas.Children[0]).Children.OfType<Ellipse>().Select(rc => new CircleObject
			{
				Origin = new Vector2((float)Canvas.GetLeft(rc), (float)Canvas.GetTop(rc)),
				Material = rc.Fill.ToString() == Sample.data.ColorIDs.wood_color ? Materials.wood
				         : rc.Fill.ToString() == Sample.data.ColorIDs.crystal_color ? Materials.ice
				         : Materials.stone,
				Type = rc.Fill.ToString() == Sample.data.ColorIDs.red_bird_color ? CHARACTER_TYPE.BIRD_RED
				     : rc.Fill.ToString() == Sample.data.ColorIDs.yellow_bird_color ? CHARACTER_TYPE.BIRD_YELLOW
				     : rc.Fill.ToString() == Sample.data.ColorIDs.black_bird_color ? CHARACTER_TYPE.BIRD_BLACK
				     : rc.Fill.ToString() == Sample.data.ColorIDs.small_pig_color ? CHARACTER_TYPE.PIG_SMALL
				     : rc.Fill.ToString() == Sample.data.ColorIDs.medium_pig_color ? CHARACTER_TYPE.PIG_MEDIUM
				     : CHARACTER_TYPE.PIG_LARGE
			}).ToArray();

			return li;
		}
	}
}
