/*
 * Keeps a free-flight camera pose as an orientation quaternion and a position, plus the set of
 * control keys currently held. SetOrientation replaces the orientation and marks the cached affine
 * transform stale. The private Transform getter rebuilds that transform on its next read, and
 * GetCameraOrientation reads the camera axes back from it.
 */
using System.Numerics;
using MELDERIA.Configurator.Geometry.Transforms;
using static MELDERIA.Configurator.Geometry.Consts<double>;
using static MELDERIA.Configurator.Geometry.Cameras.CameraUtils<double>;

namespace MELDERIA.Configurator.Geometry.Cameras;

public sealed class FreeFlightCameraControllerRH
{
    public enum ControlKeys
    {
        Forward,
        Backward,

        Left,
        Right,

        Up,
        Down,

        //roll around heading
        TiltLeft,
        TiltRight,

        //rotate around up
        RotateLeft,
        RotateRight,

        //rotate around right
        RotateUp,
        RotateDown,
    }

    /// <summary>
    /// Because this is a set, pressing a key twice or releasing a key that is not held changes
    /// nothing.
    /// </summary>
    private readonly HashSet<ControlKeys> pressedKeys = new();
    public double MovementSpeed { get; set; } = 5;
    public double StrafeSpeed { get; set; } = 5;
    public Angle<double> RotationSpeed { get; set; } = Angle<double>.FromDeg(40);
    public Angle<double> MouseRotationSpeed { get; set; } = Angle<double>.FromDeg(1);
    public Angle<double> TiltSpeed { get; set; } = Angle<double>.FromDeg(10);

    private Quaternion<double> orientation = Quaternion<double>.Identity;
    private Vec3<double> position = Vec3<double>.Zero;
    private bool transformDirty = true;
    private AffineTransform3<double> transform;
    
    public Vec3<double> Position => this.position;
    public void SetOrientation(in Vec3<double> direction, in Vec3<double> up)
    {
        // Direction and up go to FromRotationAxes as given, neither normalized nor made
        // perpendicular; right = up × direction becomes the first axis.
        var forwards = direction;
        var up2 = up;
        var right = up2.Cross(forwards);
        this.orientation = Quaternion<double>.FromRotationAxes(in right, in up2, in forwards);
        this.transformDirty = true;
    }

    public void SetKeyPressed(ControlKeys key, bool pressed)
    {
        if (pressed)
            this.pressedKeys.Add(key);
        else this.pressedKeys.Remove(key);
    }
    
    public (UnitVec3<double> Direction, UnitVec3<double> Up, UnitVec3<double> Right) GetCameraOrientation()
    {
        var transform = this.Transform;
        var forward = transform.ZAxis.NormalizeOrThrow(); //unit
        var up = transform.YAxis.NormalizeOrThrow();
        // Right is the negated X axis, while forward and up are taken from the Z and Y axes as
        // they are.
        var right = (-transform.XAxis.NormalizeOrThrow());
        return (forward, up, right);
    }
    
    private AffineTransform3<double> Transform
    {
        get
        {
            // The transform is rebuilt only on the first read after SetOrientation and is served
            // from the cache after that.
            if (this.transformDirty)
            {
                this.transformDirty = false;
                this.transform = this.orientation.ToAffineTransform().AppendTranslation(this.Position);
            }
            return this.transform;
        }
    }
}
