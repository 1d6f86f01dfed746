namespace Models
{
    /// <summary>
    /// How a collection card is earned (the Condition column of the Collection table).
    /// </summary>
    public enum CollectionCondition
    {
        Review,
        Clear,
        Office,
        StaffRelease,
        StaffFail,
        ChallengeRelease,
        ChallengeFail,
        StaffCount,
        StaffClickCount,
        Sns,
    }
}
