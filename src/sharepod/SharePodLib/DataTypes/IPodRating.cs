namespace SharePodLib.DataTypes
{
    /// <summary>
    /// Stores stars unchecked; readers pass the raw rating divided by 20.
    /// </summary>
    public class IPodRating
    {
        public readonly int StarRating;

        public IPodRating(int stars)
        {
            StarRating = stars;
        }
    }
}
