/*
 * Tracks scoring state for a round: reward constants, per-result counters for the player and the
 * AI, multipliers, and ball-drop and hype flags. Awake finds the HypeManager by object name so
 * that ResetHype can forward to it. Start re-enables ball drops, disables hyping and fetches the
 * AttentionMeter by tag. GameManager toggles drops through AllowBallToBeDropped.
 * _StopMultiplyingOverTime brings a raised reward multiplier back to 1 after a delay.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;


public class ScoreManager : MonoBehaviour
{
	
	// rewards (ERESULT)
	const float GOOD = 10;
	const float PERFECT = 15;
	const float LATE = 0;
	const float EARLY = 0;
	const float MISSED = 0;
	const float ROTATE = 3;
	const float UPPERBODY = 3;
	
	// combo
	const int REQUIRED_STREAK = 5;
	const int SCORE_PERFECT = 50;
	const int SCORE_UPPERBODY = 50;
	const int SCORE_GOOD = 30;
	const int SCORE_EARLY = 10;
	const int SCORE_LATE = 10;
	const int SCORE_MISSED = 0;
	
	private int misses = 0;
	private int consecutiveMisses = 0;
	private int missesSinceLastDrop = 0;
	public int consecutiveSuccesses = 0;
	private int consecutivePerfects = 0;
	
	private int numTooEarly = 0;
	private int numTooLate = 0;
	private int numGood = 0;
	private int numPerfect = 0;
	private int numUpperbody = 0;
	
	
	private int consecutiveAISuccesses = 0;
	private int consecutiveAIPerfects = 0;
	
	private int numAITooEarly = 0;
	private int numAITooLate = 0;
	private int numAIGood = 0;
	private int numAIPerfect = 0;
	
	
	public Trick trick;
	public Combo[] combos;
	
	
	private int MAX_CONSECUTIVE_MISSES = 2;
	private int MAX_MISSES = 3;
	
	private float comboMultiply = 1;
	private float comboMultiplyAI = 1;
	
	private HypeManager hypeManager;
	private BallScript ballScript;
	private GUIScript guiScript;
	private GameManager gameManager;
	private AnimManager animManager;
	
	private AttentionMeter attentionMeter;
	
	private bool ballDropped;
	private float rewardMultiply = 1;
	
	private float opponentScore = 0;
	public float score;
	
	private float opponentMultiplier = 0.55f;

	private TextMesh opponentScoreText;
	private TextMesh text;
	private Font highRes;
	private Font lowRes;
	
	private int drops = 0;

	/// <summary>
	/// Start sets this to true, so a false written by another script before this component's Start
	/// runs does not survive.
	/// </summary>
	public bool allowBallToBeDropped = true;
	private bool canHype;
	
	private DontDropGui dontDropGui;
	
	private int longestStreak = 0;
	private int timesFlown = 0;
	private int timesBalanced = 0;
	private int timesHyped = 0;
	private bool reachedGolden = false;
	private int numHypesWithoutMissing = 0;
	
	void Awake(){
		// hypeManager is assigned only here, and ResetHype depends on it. An object named
		// hypeManager must exist, or the GetComponent call on null throws.
		hypeManager = GameObject.Find("hypeManager").GetComponent<HypeManager>();
	}
	
	public void AllowBallToBeDropped(bool val){
		allowBallToBeDropped = val;
	}
	
	public void CanHype(bool val){
		canHype = val;
	}
	
	public void ResetCombos(){
	}
	public void CheckGainedCombo(int numTaps) {
	}
	
	void Start () {
		allowBallToBeDropped = true;
		canHype = false;
		
		// Requires an object tagged AttentionMeter, because the GetComponent call throws when
		// FindWithTag finds none. The string form of GetComponent returns a Component, hence the
		// cast.
		attentionMeter = (AttentionMeter) GameObject.FindWithTag("AttentionMeter").GetComponent("AttentionMeter");
	}
	
	public void ShowScores(bool val){
	}
	public void HideScoreGUI(bool val){

	}
	
	void Update () {
		
	}
	
	public void AdjustOpponentScore(ERESULT tapResult){

	}
	
	public void OpponentDidHype(){

	}
	
	public void AddOpponentScore(float amount){

	}
	
	public void SetOpponentMultiply(float m){

	}
	
	public void ResetOpponentMultipliers() {
	}
	
	
	public void SetRewardMultiply(float m) {
	}
	
	public void Reset() {
	}
	
	public void ResetHype() {
		hypeManager.ResetHype();
	}
	
	public void BalancingBall(BalanceTrick balanceTrick) {
	}
	

	public void setBallDropped() {
	}
	public void setBallInGame() {
	}
	
	
	public void DecreaseHypeOverTime(float time) {
	}
	//Function to add points because the coach asks for it, no multipliers etc.
	public void assignPointsIgnoringMultipliers(float score){
	}
	
	public void assignPoints(float score) {
	}
	
	
	void CheckAchievement() {
	}
	
	public void adjustScore(ERESULT type) {
	}
	
	public void ReportDrop() {
	}
	
	public void ReportBalance() {
	}
	
	public void ReportSuccessfulHype() {
	}
	


	/// <summary>
	/// Waits timeLeft seconds, then lowers rewardMultiply by 0.1 every 0.1 seconds while it is
	/// above 1, and finally pins it at exactly 1. From 1.35 it steps to 1.25, 1.15, 1.05 and 0.95,
	/// then becomes 1. A multiplier already at or below 1 is simply set to 1 after the wait.
	/// </summary>
	IEnumerator _StopMultiplyingOverTime(float timeLeft){
		yield return new WaitForSeconds(timeLeft);

		while (rewardMultiply > 1f){
			rewardMultiply -= 0.1f;
			yield return new WaitForSeconds(0.1f);
		}
		rewardMultiply = 1f;
	}
	
	public void ActivateTempMultiplier(){
	}
	
	/// <summary>
	/// Waits ten seconds and then ends.
	/// </summary>
	IEnumerator TurnOffSquider(){
		yield return new WaitForSeconds(10);
		
	}
	
	public void SwitchSliderBack () {
	}
}
