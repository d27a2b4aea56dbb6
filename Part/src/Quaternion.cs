/*
 * Four-component float type deriving from Point3 but keeping its own x, y, z and w fields.
 */
#pragma warning disable 1591

public class Quaternion : Point3
{
    private float x;

    private float y;

    private float z;

    private float w;

    /// <summary>
    /// Hides Point3.X and reads this class's own x, so the value stored in the Point3 base stays
    /// separate.
    /// </summary>
    public float X
    {
        get
        {
            return this.x;
        }

        set
        {
            this.x = value;
        }
    }

    public Quaternion()
    {
        this.x = 0f;
        this.y = 0f;
        this.z = 0f;
        this.w = 0f;
    }
}
