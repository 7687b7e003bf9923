/*
 * Source of alert translations and per-device-type alert configs, each returned as a whole list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Persistence;

public interface IAlertTranslationRepository
{
    Task<IEnumerable<AlertTranslation>> GetTranslationsAsync();

    Task<IEnumerable<DeviceAlertConfig>> GetConfigAsync();
}
