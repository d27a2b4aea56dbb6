/// <summary>
/// Point3 subclass with its own hiding x, y and z fields; its X property and zeroing constructor
/// touch only these, after the base constructor zeroes Point3's own fields.
/// </summary>
public class Vector3Ext : Point3
{
    private float x;

    private float y;

    private float z;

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

    public Vector3Ext()
        : base()
    {
        this.x = 0f;
        this.y = 0f;
        this.z = 0f;
    }
}
