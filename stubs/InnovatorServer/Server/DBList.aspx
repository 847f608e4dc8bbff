<DBList>
	<DB id="InnovatorSolutions" />
	<DB id="InnovatorTest" />
</DBList>
