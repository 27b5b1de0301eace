<?xml version="1.0" encoding="utf-8"?>
<GaldaLin>
	<System>
		<TrafficAdvisor>
			<Description>Alternating Flash</Description>
			<NumberOfPatterns>3</NumberOfPatterns>
			<code state="0">69 1 3 5 <if control="TA_LEDLamp" value="false">66 1</if></code>
			<code state="1">69 2 4</code>
			<code state="2">68 1 5</code>
		</TrafficAdvisor>
	</System>
</GaldaLin>
