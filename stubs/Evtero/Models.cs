// Stand-in for the Evtero engine's node models (Evtero.Models) and text (Evtero.Text): a node's
// transform (position, origin, scale, angle in radians, colour) with its world transform worked out
// from its parents, the plain values that sound, colour-correction and progress nodes hold, and a text
// line with its width at a fixed advance per character.
using System;
using Evtero.Scene.V3;

namespace Evtero.Models
{
    public class AbstractModel
    {
    }

    /// <summary>Where a node is in the world: the world matrix and the world position of its origin.</summary>
    public class WorldTransform
    {
        public Vector2D Position { get; internal set; }

        public Matrix2D Transform { get; internal set; }
    }

    public class TransformModel : AbstractModel
    {
        private readonly AbstractNode owner;
        private readonly WorldTransform world = new WorldTransform { Transform = Matrix2D.Identity };

        internal TransformModel(AbstractNode owner)
        {
            this.owner = owner;
            Scale = new Vector2D(1f, 1f);
            Color = Color.White;
        }

        public Vector2D Position { get; set; }

        public Vector2D Origin { get; set; }

        public Vector2D Scale { get; set; }

        public float ScaleX
        {
            get { return Scale.X; }
            set { Scale = new Vector2D(value, Scale.Y); }
        }

        public float ScaleY
        {
            get { return Scale.Y; }
            set { Scale = new Vector2D(Scale.X, value); }
        }

        public float Angle { get; set; }

        public Color Color { get; set; }

        /// <summary>Always current: it is worked out again from the node's parents when read.</summary>
        public WorldTransform WorldTransform
        {
            get
            {
                if (owner != null)
                {
                    CalculateWorldParams(owner.Parent == null ? null : owner.Parent.TransformModel);
                }
                return world;
            }
        }

        /// <summary>The local transform: around the origin, scaled, turned, then moved to the position.</summary>
        internal Matrix2D LocalTransform
        {
            get
            {
                float cos = (float)Math.Cos(Angle), sin = (float)Math.Sin(Angle);
                var toOrigin = new Matrix2D { M11 = 1f, M22 = 1f, M31 = -Origin.X, M32 = -Origin.Y };
                var scaleAndTurn = new Matrix2D { M11 = Scale.X * cos, M12 = Scale.X * sin, M21 = -Scale.Y * sin, M22 = Scale.Y * cos };
                var toPosition = new Matrix2D { M11 = 1f, M22 = 1f, M31 = Position.X, M32 = Position.Y };
                return Matrix2D.Multiply(Matrix2D.Multiply(toOrigin, scaleAndTurn), toPosition);
            }
        }

        public void CalculateWorldParams(TransformModel parent)
        {
            Matrix2D local = LocalTransform;
            world.Transform = parent == null ? local : Matrix2D.Multiply(local, parent.WorldTransform.Transform);
            world.Position = world.Transform.Transform(Origin);
        }

        /// <summary>A world point in the space that this node's children are placed in.</summary>
        public Vector2D InvertTransformVector(Vector2D worldPoint)
        {
            return WorldTransform.Transform.Invert().Transform(worldPoint);
        }
    }

    public class SoundModel : AbstractModel
    {
        public SoundModel()
        {
            Volume = 1f;
        }

        public float Volume { get; set; }
    }

    public class ColorCorrectionModel : AbstractModel
    {
        public ColorF ColorOffset { get; set; }
    }

    /// <summary>A value within a range, as a progress bar shows it.</summary>
    public class NumericModel : AbstractModel
    {
        private readonly Action changed;
        private float value;

        public NumericModel()
        {
            Max = 1f;
        }

        /// <summary>A model that tells its node of each change (a progress bar places its thumb).</summary>
        internal NumericModel(Action changed) : this()
        {
            this.changed = changed;
        }

        public float Min { get; private set; }

        public float Max { get; private set; }

        public float Value
        {
            get { return value; }
            set { this.value = Math.Max(Min, Math.Min(Max, value)); changed?.Invoke(); }
        }

        public void SetValues(float min, float value, float max)
        {
            Min = min;
            Max = max;
            Value = value;
        }
    }
}

namespace Evtero.Text
{
    public class FormattedTextLine
    {
        /// <summary>Every character advances this far: the stand-in lays out no glyphs.</summary>
        internal const float CharacterAdvance = 10f;

        public string Text { get; set; }

        /// <summary>The laid-out width of the line: its characters at a fixed advance each.</summary>
        public float Width => (Text ?? string.Empty).Length * CharacterAdvance;
    }
}
