/*
 * Three-component float point whose copy constructor duplicates every component, with only X
 * exposed as a property.
 */
#pragma warning disable 1591

public class Point3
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

    /// <summary>
    /// Reads other's private fields directly, so a null argument throws NullReferenceException.
    /// </summary>
    public Point3(Point3 other)
    {
        this.x = other.x;
        this.y = other.y;
        this.z = other.z;
    }

    public Point3()
    {
        this.x = 0f;
        this.y = 0f;
        this.z = 0f;
    }
}
