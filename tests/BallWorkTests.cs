/*
 * Plays the ball_work scene and checks its behaviour. A ball appears about a second in. A flick
 * kicks it, and the wind then bends it. A new ball follows, and the old one goes later. Escape and
 * a target hit reload the scene, AutoResize maps a native size onto the 800x1280 layout, and arrow
 * keys move the scene objects.
 */
using System;
using UnityEngine;
using Xunit;

public class BallWorkTests : Fresh
{
	[Fact]
	public void A_ball_comes_a_flick_sends_it_with_the_wind_and_a_new_ball_follows()
	{
		Play("ball_work", "wait 0.9");
		Assert.Null(Ball);
		Then("wait 0.2");
		GameObject first = Ball;
		Then("flick 300 900 500 600");
		Vector3 force = first.rigidbody.force;
		Assert.True(force.x > 0f);
		// Only x depends on the flick; y and z are fixed at 38 and 22 times 170.
		Assert.Equal(new Vector3(force.x, 38f * 170f, 22f * 170f), force);
		Then("wait 2");
		// Two seconds on, the change in sideways force has the sign of windDirection.
		Assert.Equal(Math.Sign((int)Find("GameController").GetComponent<GameController>().windDirection), Math.Sign(first.rigidbody.force.x - force.x));
		Then("wait 1.1");
		Assert.NotSame(first, Ball);
		Assert.True(first);
		// The first ball outlives the new one's arrival by 1.1 s and is destroyed within 5 s more.
		Then("wait 5");
		Assert.False(first);
	}

	[Fact]
	public void Escape_reloads_the_scene_and_AutoResize_scales_the_GUI_to_a_native_size()
	{
		Play("ball_work", "wait 0.1");
		Assert.Contains("load: ball_work", Then("key Escape"));
		// A 1280x800 native size scales x by 800/1280 = 0.625 and y by 1280/800 = 1.6, so its far
		// corner lands on the screen's.
		GameController.AutoResize(1280, 800);
		Vector3 corner = GUI.matrix.MultiplyPoint3x4(new Vector3(1280f, 800f, 0f));
		Assert.Equal(800f, corner.x, 3);
		Assert.Equal(1280f, corner.y, 3);
	}

	[Fact]
	public void A_collision_with_the_target_reloads_ball_work()
	{
		Play("ball_work", "wait 1.1");
		// The hit only sends messages; the load prints at the end of the next frame.
		Assert.Contains("load: ball_work", Then("hit target", "wait 0.02"));
	}

	[Fact]
	public void The_camera_glides_in_the_stand_steps_the_bar_grows_the_ball_tilts_the_cube_and_sphere_move()
	{
		Play("ball_work", "wait 0.02");
		Assert.Equal(-2.29f, Find("sphere").rigidbody.force.z, 2);
		Then("wait 3", "key RightArrow 1", "key LeftArrow 0.5");
		Assert.InRange(Camera.main.transform.position.z, -35f, -34f);
		Assert.Equal(-30f, Find("stand").transform.position.z);
		Assert.Equal(85f, Find("beam").transform.localScale.y);
		Assert.Equal(8f, Find("cube").transform.position.x, 3);
		Assert.True(Ball.transform.rotation.z < 0f);
		Assert.Equal(1256.63f, Find("sphere").rigidbody.force.z, 2);
	}
}
