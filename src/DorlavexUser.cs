/*
 * Holds a user's account and plan details, creation time and premium flag as settable properties;
 * DorlavexUserData wraps one of these.
 */
using System;

namespace TorneLio;

public class DorlavexUser
{
    public string Token { get; set; }

    public string Affiliate { get; set; }

    public string Institution { get; set; }

    public string DisplayName { get; set; }

    public string Nickname { get; set; }

    public string Email { get; set; }

    public string PlanName { get; set; }

    public DateTime CreatedAt { get; set; }

    public bool IsPremium { get; set; }

}
