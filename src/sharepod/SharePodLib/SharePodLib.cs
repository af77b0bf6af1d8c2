namespace SharePodLib
{
    public static class SharePodLib
    {
        // The library's licence check. Nothing in this program registers a licence: it stays unlicensed.
        public static bool si0jBi2LM7()
        {
            // Its callers therefore always show the splash form.
            return false;
        }
    }
}
