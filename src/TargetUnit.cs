using System.Collections;
using UnityEngine;

/// <summary>
/// A pop-up target spawned by EnemySpawner at a free point: it stands up, shoots the player if it
/// is still standing after its response time, and goes down once, when hit or after its shot.
/// </summary>
public class TargetUnit : MonoBehaviour
{
    private Vector2 responseTime;//x to y seconds before a standing target shoots
    private Transform player;
    private float standTime;//time taken to stand up from the ground
    private float damage;//damage done to the player by a shot
    private float heightCheck;//targets raised above this height are killed
    private Transform spawnPoint;//the point it stands on, handed back to the spawner
    private bool isDown;

    public void _start(Vector2 responsetime, Transform player, float standtime, float damagegiven, float height)
    {
        responseTime = responsetime;
        this.player = player;
        standTime = standtime;
        damage = damagegiven;
        heightCheck = height;
        spawnPoint = transform.parent;

        // Every hit point of the target reports its hits here.
        foreach (HitAble2 part in GetComponentsInChildren<HitAble2>(true))
        {
            part.unit = this;
            part.DamageReporter.AddListener(goDown);
        }
        StartCoroutine(_standUp());
        StartCoroutine(_shootPlayer());
    }

    IEnumerator _standUp()
    {
        // Rises from lying flat to its own pose over standTime.
        Vector3 upAngles = transform.localEulerAngles;
        Vector3 downAngles = upAngles + new Vector3(90, 0, 0);
        float timer = 0f;
        while (timer < standTime)
        {
            transform.localEulerAngles = Vector3.Lerp(downAngles, upAngles, timer / standTime);
            timer += Time.deltaTime;
            yield return null;
        }
        transform.localEulerAngles = upAngles;
    }

    IEnumerator _shootPlayer()
    {
        yield return new WaitForSeconds(standTime + Random.Range(responseTime.x, responseTime.y));
        // Down first, so a shot that kills the player comes after the spawner has counted it.
        goDown();
        player.GetComponent<PlayerController>().Damage(damage);
    }

    void Update()
    {
        if (transform.localPosition.y > heightCheck)
        {
            goDown();
        }
    }

    public void goDown()
    {
        if (isDown) return;
        isDown = true;
        EnemySpawner.ins.targetDown(spawnPoint);
        Destroy(gameObject);
    }
}
