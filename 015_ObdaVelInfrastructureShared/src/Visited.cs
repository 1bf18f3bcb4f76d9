/*
 * Holds a name and the date and time it was accessed.
 */
using System;

namespace ObdaVel.Infrastructure.Shared;

public class Visited
{
    public string Name { get; set; }
    public DateTime AccessDate { get; set; }
}
