<?xml version="1.0" encoding="utf-8"?>
<GaldaLin>
	<System>
		<TrafficAdvisor>
			<Description>Sequence to Triple Flash</Description>
			<NumberOfPatterns>4</NumberOfPatterns>
			<code state="0">64 1 2 3 4 5 <if control="TA_LEDLamp" value="false">66 1</if></code>
			<code state="1">67 3 1 2 3 4 5</code>
			<code state="2">64 5 4 3 2 1 <if control="TA_LEDLamp" value="false">66 1</if></code>
			<code state="3">68 1 5</code>
		</TrafficAdvisor>
	</System>
</GaldaLin>
