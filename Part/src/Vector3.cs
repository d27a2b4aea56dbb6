/*
 * Standalone three-component float vector, built either zeroed or from explicit x, y and z values.
 */
#pragma warning disable 1591

public class Vector3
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
    /// Stores the arguments unchanged, in parameter order, with no validation.
    /// </summary>
    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public Vector3()
    {
        this.x = 0f;
        this.y = 0f;
        this.z = 0f;
    }
}
