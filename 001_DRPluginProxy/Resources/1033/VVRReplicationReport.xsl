<?xml version="1.0"?>
<!-- The volume replication section of the DR reports: each RDS with its logs and addresses, and the NICs under it. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
<xsl:output method="html" indent="no"/>
<xsl:template match="/DRRepository">
<html><body>
<h2>Volume replication</h2>
<table border="1">
<tr><th>RDS</th><th>Primary RVG</th><th>Volumes</th><th>Primary log</th><th>DR log</th><th>Primary IP</th><th>Primary subnet mask</th><th>Primary prefix</th><th>DR IP</th><th>DR subnet mask</th><th>DR prefix</th></tr>
<xsl:for-each select="RVGInfo">
<tr><td><xsl:value-of select="RDSName"/></td><td><xsl:value-of select="PrimaryRVG"/></td><td><xsl:value-of select="NumberOfVolumes"/></td><td><xsl:value-of select="PriamryLogVolume"/></td><td><xsl:value-of select="SecondaryLogVolume"/></td><td><xsl:value-of select="PrimaryIP"/></td><td><xsl:value-of select="PrimarySubnetMask"/></td><td><xsl:value-of select="PrimaryPrefix"/></td><td><xsl:value-of select="SecondaryIP"/></td><td><xsl:value-of select="SecondarySubnetMask"/></td><td><xsl:value-of select="SecondaryPrefix"/></td></tr>
</xsl:for-each>
</table>
<table border="1">
<tr><th>RDS</th><th>Site</th><th>Node</th><th>MAC</th><th>NIC</th></tr>
<xsl:for-each select="RVGInfo/PrimaryMACSetting">
<tr><td><xsl:value-of select="../RDSName"/></td><td>Primary</td><td><xsl:value-of select="PrimaryNode"/></td><td><xsl:value-of select="PrimaryMAC"/></td><td><xsl:value-of select="PrimaryNicName"/></td></tr>
</xsl:for-each>
<xsl:for-each select="RVGInfo/SecondaryMACSetting">
<tr><td><xsl:value-of select="../RDSName"/></td><td>DR</td><td><xsl:value-of select="SecondaryNode"/></td><td><xsl:value-of select="SecondaryMAC"/></td><td><xsl:value-of select="SecondaryNicName"/></td></tr>
</xsl:for-each>
</table>
</body></html>
</xsl:template>
</xsl:stylesheet>
