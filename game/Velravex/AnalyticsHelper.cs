using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Analytics;

namespace Velravex {
  public class AnalyticsHelper {
    public static void TrackEvent(EventName name, List<EventDescription> description) {
      description.Add(new EventDescription(EventDescriptionField.VERSION, Application.version));
      var values = new Dictionary<string, string>();
      description.ForEach(d => values.Add(d.eventDescriptionField.ToString().ToLower(), d.description));
#if !UNITY_EDITOR
      AnalyticsEvent.Custom(name.ToString().ToLower(), values.ToDictionary(p => p.Key, p => (object)p.Value));
#else
      LogTrackedEvents(name, description);
#endif
    }

    private static void LogTrackedEvents(EventName name, List<EventDescription> description) {
      string log = name.ToString().ToLower() + ": (";    
      description.ForEach(d => log += " " + d.eventDescriptionField.ToString().ToLower() + ": " + d.description + " --- ");
      log += ")";
      Debug.Log(log);
    }

    public static void TrackEvent(EventName name, EventDescription description) {
      TrackEvent(name, new List<EventDescription> { description });
    }

    public static void TrackEvent(EventName name) {
      TrackEvent(name, new List<EventDescription>());
    }

    public static void ProcessHealthChangeRequest(GameEntity entityToChange, GameEntity request) {
      AnalyticsService analyticsService = Contexts.sharedInstance.state.analyticsService.Value;
      if (entityToChange.hasEnemy && entityToChange.enemy.Rank == EnemyRank.Boss) {
        HandleBossDamaged(entityToChange, request);
      }
      else if (entityToChange.hasPlayer) {
        if (request.healthChangeRequest.Amount <= -1) {
          analyticsService.NotifyPlayerTookDamage(entityToChange.player.PlayerId);
        }
        else if (request.healthChangeRequest.Amount > 0) {
          analyticsService.ChangeEnemiesKilledAtOneHp(entityToChange.player.PlayerId, 0);
        }
      }
    }

    private static void HandleBossDamaged(GameEntity entityToChange, GameEntity request) {
      AnalyticsService analyticsService = Contexts.sharedInstance.state.analyticsService.Value;
      if (request.healthChangeRequest.Cause is WeaponHealthChangeCause weaponCause) {
        analyticsService.NotifyBossDamagedWithPlayerWeapon(entityToChange.id.value, weaponCause.playerWeapon);
      }
      else {
        analyticsService.NotifyBossDamagedWithoutPlayerWeapon(entityToChange.id.value);
      }
    }
  }
}
