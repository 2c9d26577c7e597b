/*
 * Reads a XAML file whose root is a Canvas and turns the shapes on its first child canvas into
 * level data: rectangles become unrotated bricks and ellipses become bird positions.
 */
#region Using Statements
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline;
using TImport = System.String;
using System.Xaml;
using AngryPig.Data;
using System.Windows.Shapes;
using System.Windows.Controls;
using Rectangle = System.Windows.Shapes.Rectangle;
#endregion

namespace AngryPig.Pipeline
{
    public class OldLevelImporter : ContentImporter<LevelInfo>
    {
        public override LevelInfo Import(string filename, ContentImporterContext context)
        {
            var level = new LevelInfo();

            // The root must load as a Canvas whose first child is also a Canvas, or the casts
            // throw.
            var canvas = (Canvas)XamlServices.Load(filename);

            // Position is the shape's top-left corner from Canvas.Left and Canvas.Top, which read
            // as NaN when unset.
            level.Bricks =
               ((Canvas)canvas.Children[0]).Children
               .OfType<Rectangle>()
               .Select((rc) => new OrientedBox
               {
                   Rotation = 0,
                   Position = new Vector2((float)Canvas.GetLeft(rc), (float)Canvas.GetTop(rc)),
                   Size = new Vector2((float)rc.Width, (float)rc.Height),
               })
               .ToArray();
            // Only each ellipse's top-left corner is kept, and its size is dropped.
            level.Birds = ((Canvas)canvas.Children[0]).Children
                .OfType<Ellipse>()
                .Select(rc => new Vector2((float)Canvas.GetLeft(rc), (float)Canvas.GetTop(rc)))
                .ToArray();
            return level;
        }
    }
}
