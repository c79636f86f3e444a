<?xml version="1.0"?>
<!-- The GCO section of the DR reports: each site's global cluster settings and the NICs chosen for them. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
<xsl:output method="html" indent="no"/>
<xsl:template match="/DRRepository">
<html><body>
<h2>Global cluster option</h2>
<table border="1">
<tr><th>Site</th><th>Cluster</th><th>Configured</th><th>Use existing</th><th>IP resource</th><th>IP</th><th>Subnet mask</th><th>Existing IP</th><th>Existing subnet</th><th>Existing prefix</th><th>IPv6</th><th>Auto failover</th></tr>
<xsl:for-each select="PrimarySite|DRSite"><xsl:sort select="name()" order="descending"/>
<tr><td><xsl:value-of select="name()"/></td><td><xsl:value-of select="ClusterName"/></td><td><xsl:value-of select="isConfigured"/></td><td><xsl:value-of select="useExisting"/></td><td><xsl:value-of select="GCOIPResource"/></td><td><xsl:value-of select="GCOIP"/></td><td><xsl:value-of select="GCOSubnetMask"/></td><td><xsl:value-of select="ExistingResIP"/></td><td><xsl:value-of select="ExistingResSubnet"/></td><td><xsl:value-of select="ExistingResPrefix"/></td><td><xsl:value-of select="IsIPv6RequiredForGCO"/></td><td><xsl:value-of select="GCOAutofailover"/></td></tr>
</xsl:for-each>
</table>
<table border="1">
<tr><th>Site</th><th>Node</th><th>MAC</th><th>NIC</th></tr>
<xsl:for-each select="PrimaryGCONics|DRGCONICs"><xsl:sort select="name()" order="descending"/>
<tr><td><xsl:value-of select="name()"/></td><td><xsl:value-of select="Node"/></td><td><xsl:value-of select="MAC"/></td><td><xsl:value-of select="Name"/></td></tr>
</xsl:for-each>
</table>
</body></html>
</xsl:template>
</xsl:stylesheet>
