/*
 * Builds a scripted camera move from five independent TweenScheduler channels: X position, Z
 * position, elevation, rotation and zoom. SetupCampaignAnimation picks a preset by campaign
 * number; each preset calls Init to clear every channel and seed its start value, then queues
 * entries with AddSchedule. The owner then calls Advance each frame, which adds the elapsed time
 * to t and asks every channel to evaluate at that time. isRunning stays true while any channel
 * reports true. Complete is never called inside this class, so the owner must call it to fire
 * onComplete.
 */
using UnityEngine;

	public class CameraTweenSchedule {

		public Vector3 startPosition;
		public bool isRunning;
		/// <summary>
		/// Elapsed time since the last Run or Reset, accumulated by Advance and passed to every
		/// channel.
		/// </summary>
		float t;
		TweenScheduler tweenSchedulePositionX;
		TweenScheduler tweenSchedulePositionZ;
		public TweenScheduler tweenScheduleElevation;
		public TweenScheduler tweenScheduleRotation;
		public TweenScheduler tweenScheduleZoom;
		public delegate void OnComplete();
		public OnComplete onComplete;

		public CameraTweenSchedule() {
			tweenSchedulePositionX = new TweenScheduler();
			tweenSchedulePositionZ = new TweenScheduler();
			tweenScheduleElevation = new TweenScheduler();
			tweenScheduleRotation = new TweenScheduler();
			tweenScheduleZoom = new TweenScheduler();
		}

		/// <summary>
		/// Unlike Run, this also discards every queued schedule entry, so a preset must be set up
		/// again before the next playback.
		/// </summary>
		public void Reset() {
			tweenSchedulePositionX.Clear();
			tweenSchedulePositionZ.Clear();
			tweenScheduleElevation.Clear();
			tweenScheduleRotation.Clear();
			tweenScheduleZoom.Clear();
			t = 0.0f;
			isRunning = false;
		}

		/// <summary>
		/// The argument order is position, elevation, zoom, rotation. For example, campaign 1
		/// passes (2, -1, 0), giving elevation 2, zoom -1 and rotation 0.
		/// </summary>
		void Init(Vector3 position, float elevation, float zoom, float rotation) {
			// Clearing first stops entries from an earlier preset from stacking onto the new ones.
			Reset();

			startPosition = position;
			tweenSchedulePositionZ.startValue = position.z;
			tweenSchedulePositionX.startValue = position.x;
			tweenScheduleElevation.startValue = elevation;
			tweenScheduleRotation.startValue = rotation;
			tweenScheduleZoom.startValue = zoom;
		}

		/// <summary>
		/// Only 1 and 3 have their own numbers. Any other value, including 0 or a negative number,
		/// falls to the final branch, which repeats the numbers of campaign 2.
		/// </summary>
		public void SetupCampaignAnimation(int campaignNum) {

			if (campaignNum == 1) {

				Init(new Vector3(3.0f, 5.0f, -100.0f), 2.0f, -1.0f, 0.0f);

				// Campaign 1 gives channels different leading argument pairs. For example, Z gets
				// (0, 6) and (8, 12), and elevation gets (1, 4), (4, 6.5) and (8, 12), so channels
				// start and finish at different points in the sequence.
				tweenSchedulePositionZ.AddSchedule(0.0f, 6.0f, 2.0f);
				tweenSchedulePositionZ.AddSchedule(8.0f, 12.0f, -3.0f);
				tweenSchedulePositionX.AddSchedule(8.0f, 12.0f, -1.5f);

				tweenScheduleElevation.AddSchedule(1.0f, 4.0f, 10.0f);
				tweenScheduleElevation.AddSchedule(4.0f, 6.5f, 55.0f);
				tweenScheduleElevation.AddSchedule(8.0f, 12.0f, 42.0f);

				tweenScheduleZoom.AddSchedule(4.0f, 7, -2.0f);
				tweenScheduleZoom.AddSchedule(8.0f, 12.0f, -0.9f);

				tweenScheduleRotation.AddSchedule(4.5f, 12, -325.0f);

			} else if (campaignNum == 2) {

				float tMax = 7.0f;

				Init(new Vector3(-50.0f, 5.0f, -4.0f), 22.0f, -6.0f, 120.0f);

				tweenSchedulePositionX.AddSchedule(0.0f, tMax, -6.0f);
				tweenSchedulePositionZ.AddSchedule(0.0f, tMax, -3.0f);

				tweenScheduleElevation.AddSchedule(0.0f, tMax, 35.0f);

				tweenScheduleZoom.AddSchedule(0.0f, tMax, -1.5f);

				tweenScheduleRotation.AddSchedule(0.0f, tMax, 65.0f);

			} else if (campaignNum == 3) {

				float tMax = 8.0f;

				Init(new Vector3(-15.0f, 5.0f, -60.0f), 22.0f, -4.5f, 30.0f);

				tweenSchedulePositionX.AddSchedule(0.0f, tMax, 9.0f);
				tweenSchedulePositionZ.AddSchedule(0.0f, tMax, 13.0f);

				tweenScheduleElevation.AddSchedule(0.0f, 6.0f, 35.0f);
				tweenScheduleElevation.AddSchedule(6.0f, tMax, 30.0f);

				tweenScheduleZoom.AddSchedule(0.0f, tMax, -1.2f);

				tweenScheduleRotation.AddSchedule(2.0f, tMax, -120.0f);

			} else {

				float tMax = 7.0f;

				Init(new Vector3(-50.0f, 5.0f, -4.0f), 22.0f, -6.0f, 120.0f);

				tweenSchedulePositionX.AddSchedule(0.0f, tMax, -6.0f);
				tweenSchedulePositionZ.AddSchedule(0.0f, tMax, -3.0f);

				tweenScheduleElevation.AddSchedule(0.0f, tMax, 35.0f);

				tweenScheduleZoom.AddSchedule(0.0f, tMax, -1.5f);

				tweenScheduleRotation.AddSchedule(0.0f, tMax, 65.0f);

			}

		}

		public void Advance(float deltaTime) {
			
			t += deltaTime;

			// isRunning is cleared, then OR-ed with each channel's result. The bool | operator
			// does not short-circuit, so every channel is evaluated each frame even after one has
			// already returned true.
			isRunning = false;

			isRunning |= tweenSchedulePositionZ.CalculateWithTime(t);
			isRunning |= tweenSchedulePositionX.CalculateWithTime(t);

			isRunning |= tweenScheduleElevation.CalculateWithTime(t);
			isRunning |= tweenScheduleRotation.CalculateWithTime(t);
			isRunning |= tweenScheduleZoom.CalculateWithTime(t);

		}

		/// <summary>
		/// This only rewinds time and marks the sequence running. It keeps the queued entries, so
		/// calling it after SetupCampaignAnimation replays the same preset.
		/// </summary>
		public void Run() {
			isRunning = true;
			t = 0.0f;
		}

		public void Complete() {
			if (onComplete != null) {
				onComplete();
			}
		}

		public Vector3 CurrentPosition() {
			// Y is not animated. It stays at startPosition.y, which is 5 in every preset, while X
			// and Z come from their channels' current values.
			return new Vector3(tweenSchedulePositionX.currentValue, startPosition.y, tweenSchedulePositionZ.currentValue);
		}

	}
