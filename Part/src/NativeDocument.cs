/*
 * Holds native color-profile state behind unmanaged pointers, alongside eight public text fields
 * and a Layout of options. Open passes a path to LoadProfile. GetState classifies the colorSpace
 * code and GetDepth returns depth. FindColorTable searches the current layer for one of two tags
 * and returns the match through an out pointer. MultiplyVector applies a 3x3 matrix of doubles to
 * a three-element vector.
 */
#pragma warning disable 1591

using Solralio.PosterJet.Components;

public partial class NativeDocument
{
    /// <summary>
    /// Four-character code that GetState compares against the CMYK and RGB codes.
    /// </summary>
    private int colorSpace;

    private unsafe NativeImage* image;

    private unsafe NativeLayer* layer;

    private unsafe NativeObject* nativeObject;

    private unsafe NativeStream* stream;

    private unsafe NativeBrush* brush;

    private unsafe NativeContext* context;

    private int mode;

    private int depth;

    private int index;

    private RenderState renderState;

    public string FirstText;

    public string SecondText;

    public string ThirdText;

    public string FourthText;

    public string FifthText;

    public string SixthText;

    public string SeventhText;

    public string EighthText;

    public Layout Options;

    private unsafe void MultiplyVector(Matrix3* matrix, double* vector, Matrix3* result)
    {
        double* m = (double*)matrix;
        double* r = (double*)result;
        // The matrix is read column-major, so the element at row i and column k sits at m[i + 3k].
        // For example, vector (1,0,0) yields m[0], m[1], m[2], which is the first column. Only the
        // first three doubles of result are written.
        r[0] = m[3] * vector[1] + m[0] * vector[0] + m[6] * vector[2];
        r[1] = m[1] * vector[0] + m[4] * vector[1] + m[7] * vector[2];
        r[2] = m[2] * vector[0] + m[5] * vector[1] + m[8] * vector[2];
    }

    private unsafe int FindColorTable(NativeStream** table)
    {
        // 'A2B1'
        NativeObject* tag = Module1.FindTag(this.layer, 0x41324231u);
        // The second tag is tried only when the first is absent, so the first tag wins when both
        // exist.
        if (tag == null)
        {
            // 'A2B0'
            tag = Module1.FindTag(this.layer, 0x41324230u);
            if (tag == null)
            {
                // Returns 1 without touching *table when neither tag exists, so callers must check
                // the result before reading *table.
                return 1;
            }
        }

        *table = (NativeStream*)tag;
        return 0;
    }

    /// <summary>
    /// Skips null so FreeMemory only ever receives a real pointer.
    /// </summary>
    private unsafe void FreeNative(void* pointer)
    {
        if (pointer != null)
        {
            Module1.FreeMemory(pointer);
        }
    }

    public void Open(string path)
    {
        try
        {
            this.LoadProfile(path, 4);
        }
        catch (PJException ex)
        {
            throw ex;
        }
    }

    public int GetDepth()
    {
        return this.depth;
    }

    public int GetState()
    {
        // 'CMYK'
        if (this.colorSpace == 0x434D594B)
        {
            return 1;
        }

        // 'RGB '
        if (this.colorSpace == 0x52474220)
        {
            return 0;
        }

        // Any other code, including the field's default of zero, gives -1.
        return -1;
    }
}
