/*
 * Checks AudioManager's looping background music, its list of one-shot sources, the mute toggle
 * and music fades, plus three small sound components. Manager() creates the manager and steps
 * once, so the music source self is already looping BgGame when a test starts. Timed cases compare
 * Engine.Run seconds against sound lifetimes and fade lengths.
 */
using UnityEngine;
using Xunit;

public class SoundTests : EngineTest
{
    AudioManager Manager()
    {
        var manager = Sounds();
        Engine.Step();
        return manager;
    }

    [Fact]
    public void MusicPlaysOneShotsCleanUpAndMuteReachesEverySound()
    {
        var manager = Manager();
        Assert.True(manager.self.isPlaying && manager.self.loop);
        Assert.Equal(manager.BgGame, manager.self.clip);

        // The third argument is true only for gunfire, and that source outlives the 1.1 second run
        // while the pistol shot is destroyed.
        manager.playAudio("pistalFire", 1, false);
        manager.playAudio("gunfire", 1, true);
        AudioSource shot = manager.playingList.Find(s => s.clip == manager.pistalFire);
        AudioSource burst = manager.playingList.Find(s => s.clip == manager.gunfire);
        Assert.Same(manager.transform, shot.transform.parent);
        Assert.True(shot.isPlaying && burst.isPlaying);

        // Muting reaches every listed source, the music and any sound started while muted, such as
        // metalHit, and turns the sound indicator red; the second toggle restores them and black.
        manager.toggleMute();
        Assert.True(shot.mute && burst.mute && manager.self.mute);
        Assert.Equal(Color.red, manager.sound.color);
        manager.playAudio("metalHit", 1, false);
        Assert.True(manager.playingList.Find(s => s.clip == manager.metalHit).mute);
        manager.toggleMute();
        Assert.False(burst.mute || manager.self.mute);
        Assert.Equal(Color.black, manager.sound.color);

        Engine.Run(1.1f);
        // The destroyed shot is also gone from playingList.
        Assert.False(shot);
        Assert.DoesNotContain(shot, manager.playingList);
        Assert.True(burst && burst.isPlaying);
    }

    [Fact]
    public void MusicFadesOutAndBackIn()
    {
        var manager = Manager();
        // The fade-out is still audible at 1.6 seconds and complete by 3.6, when self has also
        // left playingList.
        manager.stopBg();
        Engine.Run(1.6f);
        Assert.True(manager.self.volume < 1f && manager.self.isPlaying);
        Engine.Run(2f);
        Assert.False(manager.self.isPlaying);
        Assert.DoesNotContain(manager.self, manager.playingList);
        // playBg restarts from volume 0 and is back at 1 within 3.5 seconds.
        manager.playBg();
        Assert.True(manager.self.isPlaying);
        Assert.Equal(0f, manager.self.volume);
        Engine.Run(3.5f);
        Assert.Equal(1f, manager.self.volume);

        // Music restarted while a fade-out is still running keeps playing.
        manager.stopBg();
        Engine.Run(1f);
        manager.playBg();
        Engine.Run(3.5f);
        Assert.True(manager.self.isPlaying);
        Assert.Equal(1f, manager.self.volume);
    }

    [Fact]
    public void DropsPlayARandomClipOtherThanTheLastAndButtonsAndTheJukeboxAnswer()
    {
        var drop = Make<ammodropsound>();
        // Three floor clips and two table clips give a small pool for the pick-other-than-last
        // rule.
        drop.floorsounds = new[] { Host.Clip("floor 0", 1), Host.Clip("floor 1", 1), Host.Clip("floor 2", 1) };
        drop.tablesounds = new[] { Host.Clip("table 0", 1), Host.Clip("table 1", 1) };
        var button = Make<Button_play_audio>();
        var jukebox = Make<Jukebox_trigger>();
        Engine.Step();

        // The played clip differs from the clip that held slot 0 yet ends up in slot 0, which is
        // how the next pick avoids it.
        AudioClip slotZero = drop.floorsounds[0];
        Host.Enter(drop, Host.Body("Floor", "floor"));
        Assert.NotSame(slotZero, drop.FloorAudioSource.clip);
        Assert.Same(drop.FloorAudioSource.clip, drop.floorsounds[0]);
        Assert.True(drop.FloorAudioSource.isPlaying);
        Assert.InRange(drop.FloorAudioSource.pitch, 0.9f, 1f);
        // With two table clips and slot 0 excluded, only "table 1" can be picked, and it then
        // moves into slot 0.
        Host.Enter(drop, Host.Body("Table", "tabletop"));
        Assert.Equal("table 1", drop.TableAudioSource.clip.name);
        Assert.Equal("table 1", drop.tablesounds[0].name);

        button.bplay();
        Assert.True(button.bplayer.isPlaying);
        Assert.Same(button.bclip, button.bplayer.clip);

        Collider rig = Host.Body("Rig", "PlayerRig");
        jukebox.jcanvas.SetActive(false);
        // A hand tagged Lindexfinger is ignored; only PlayerRig shows the canvas and pointer, and
        // leaving hides both.
        Host.Enter(jukebox, Host.Body("Hand", "Lindexfinger"));
        Assert.False(jukebox.jcanvas.activeSelf);
        Host.Enter(jukebox, rig);
        Assert.True(jukebox.jcanvas.activeSelf && jukebox.Lpointer.activeSelf);
        Host.Exit(jukebox, rig);
        Assert.False(jukebox.jcanvas.activeSelf || jukebox.Lpointer.activeSelf);
    }
}
