/*
 * Posts an action to run with a delay given as a double.
 */
using System;

namespace CustomerDashboard.Domain.Services;

public interface ITaskScheduler
{
    void Post(Action task, double delay);
}
